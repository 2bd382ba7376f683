using System;

using ProtoBuf;

namespace GarsaTo
{
	public partial class SecProtoFloat
	{
		private void ConvertData( float value )
		{
			data = BitConverter.ToInt32( BitConverter.GetBytes( value ), 0 )^0x02F2D232;
			checksum = data^0x1F1224F1;
		}

		private float ConvertFloat()
		{
			if( (data ^ 0x1F1224F1) != checksum ){
				throw new ProtoException( "warnning defect modify value" );
			}
			return BitConverter.ToSingle( BitConverter.GetBytes( data ^ 0x02F2D232 ), 0 );
		}
	}
}
