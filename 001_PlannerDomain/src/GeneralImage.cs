/*
 * Serializable image held in memory as raw bytes, with its file name.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class GeneralImage
    {
        public Guid GeneralImageId { get; set; }
        public string FileName { get; set; }
        public byte[] ImageFile { get; set; }
    }
}
