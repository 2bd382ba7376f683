using System.IO;
using GarsaTo;
using ProtoBuf;

namespace GarsaTo.Tests
{
    /// <summary>Writes a master data file with protobuf-net and reads it back, as the client does.</summary>
    static class MasterData
    {
        public static DorteLix RoundTrip(DorteLix master)
        {
            using var stream = new MemoryStream();
            Serializer.Serialize(stream, master);
            stream.Position = 0;
            return Serializer.Deserialize<DorteLix>(stream);
        }
    }
}
