/*
 * Serializable file held entirely in a byte array, alongside its file type, MIME type, name and
 * extension.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class GenericFile
    {
        public Guid GenericFileId { get; set; }
        public FileType FileType { get; set; }
        public string MimeType { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
        public byte[] Blob { get; set; }
    }
}
