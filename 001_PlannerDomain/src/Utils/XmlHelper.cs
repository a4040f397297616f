/*
 * Supplies the merge XML template as bytes.
 */
using System;
using System.Text;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using static System.Text.Encoding;

namespace Planner.Domain.Utils
{
    public static class XmlHelper
    {
        public static byte[] GetMergeXmlByteArray()
        {
            // Base64 encoding then decoding cancels out, leaving the template's UTF-8 bytes, with
            // no byte-order mark, in a fresh array.
            return System.Convert.FromBase64String(System.Convert.ToBase64String(UTF8.GetBytes((EventInstanceMergeXml.MergeXmlWord))));
        
        }
    }
}
