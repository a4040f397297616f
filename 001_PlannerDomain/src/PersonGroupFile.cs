/*
 * A serializable file record holding an id, a name and a content type.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonGroupFile
    {
        public Guid PersonGroupFileId { get; set; }
        public string Name { get; set; }
        public string ContentType { get; set; }
    }
}
