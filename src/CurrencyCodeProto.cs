/*
 * Maps currency codes to display format strings. CurrencyCodeProtocol keeps CurrencyCode rows in a
 * list, and GetFormatedStringByCode scans it for a code, building a default format when no row
 * matches.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{
    [ProtoContract]
    public class CurrencyCodeProtocol : MetaInfo
    {        
        [ProtoMember(1)]
        public List<CurrencyCode> list;
        
        public CurrencyCodeProtocol()
        {
            list = new List<CurrencyCode>();
        }

        public string GetFormatedStringByCode(string code)
        {
            // A null or empty code returns an empty string before the list is searched.
            if( code == null || code.Length == 0 )
            {
                return string.Empty;
            }

            for ( int i = 0; i < list.Count; ++i )
            {
                // String == compares ordinally and case-sensitively, and with duplicate codes the
                // earliest row in the list wins.
                if ( list[ i ].code == code )
                {
                    return list[ i ].format_str;
                }
            }

            // An unmatched code such as "EUR" yields "EUR {0}", which still works as a format
            // string with one placeholder.
            return code + " {0}";
        }
    }

	[ProtoContract]
    public class CurrencyCode
    {
        [ProtoMember(1)]
        public int id;
        [ProtoMember(2)]
        public string code;
        [ProtoMember(3)]
        public string format_str;

        public CurrencyCode() { }
        public CurrencyCode( int param_id, string param_code, string param_format_str)
        {
            id = param_id;
            code = param_code;
            format_str = param_format_str;
        }
    }
}
