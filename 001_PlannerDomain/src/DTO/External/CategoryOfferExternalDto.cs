/*
 * Serializable node of a category and offer tree for external use. Each node has an id, an
 * optional parent id, three texts, ExipryDate, a CategoryTreeViewModelType, an icon as Base64 text
 * and two display flags. Its child nodes are held in ListOfCategoriesOffers.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.DTO.OnlineBooking;

namespace Planner.Domain.DTO.External
{
    [Serializable]
    public class CategoryOfferExternalDto
    {
        public Guid Id { get; set; }

        public Guid? ParentId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string InformationText { get; set; }

        public DateTime ExipryDate { get; set; }

        public CategoryTreeViewModelType Type { get; set; }

        public string IconBase64 { get; set; }

        public bool ShowCaseWorkerName { get; set; }

        public bool ShowHardwareResourceName { get; set; }

        public List<CategoryOfferExternalDto> ListOfCategoriesOffers { get; set; }
    }
}
