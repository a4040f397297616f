/*
 * Builds a file description from a PersonGroupFile and derives the file extension from the file's
 * name.
 */
using System;
using System.Linq;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PersonGroupFileDto
    {

        public PersonGroupFileDto(PersonGroupFile personGroupFile)
        {
            PersonGroupFileId = personGroupFile.PersonGroupFileId;
            Name = personGroupFile.Name;
            // Takes the text after the last dot, so "report.final.pdf" gives "pdf". A name without
            // a dot yields the whole name.
            Extension = personGroupFile.Name.Split('.').Last();
            ContentType = personGroupFile.ContentType;
        }
        
        public Guid PersonGroupFileId { get; set; }

        public string Name { get; set; }

        public string Extension { get; set; }

        public string ContentType { get; set; }
    }
}
