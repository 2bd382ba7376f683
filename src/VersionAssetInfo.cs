/*
 * Protobuf-serializable version records, each holding a platform code, app version string,
 * revision and file count. They are kept in two separate string-keyed dictionaries, one for
 * Android and one for iOS. The platform field is an int rather than the PLATFORM enum, so it can
 * hold values other than 1 and 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class VersionAsset
    {
        public enum PLATFORM : int
        {
            ANDROID = 1,
            IOS = 2,
        }

        [ProtoMember(1)]
        public int platform;			/// 안드로이드/애플
        [ProtoMember(2)]
        public string app_version;	    /// 앱버전
        [ProtoMember(3)]
        public int revision;			/// 리비전
        [ProtoMember(4)]
        public int number_of_files;		/// 파일체크용 길이
        #region 생성자(Constructor)       
        public VersionAsset() { }
    
        public VersionAsset(int param_platform, string param_app_version, int param_revision, int param_number_of_files) {
            platform		= param_platform;
            app_version		= param_app_version;
            revision		= param_revision;
            number_of_files = param_number_of_files;
        }
        #endregion
    }

    [ProtoContract]
    public class VersionAssetProtocol : MetaInfo {
        /// <summary>
        /// Nothing here checks that the dictionary a record sits in matches the record's platform
        /// field.
        /// </summary>
        [ProtoMember(1)]
        public Dictionary<string, VersionAsset> and_dic;
        [ProtoMember(2)]
        public Dictionary<string, VersionAsset> ios_dic;
        public VersionAssetProtocol(){
            and_dic = new Dictionary<string, VersionAsset>();
            ios_dic = new Dictionary<string, VersionAsset>();
        }
    }
}
