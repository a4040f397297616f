/*
 * Holds a fixed XML template for a Smartmerge merge as a string constant, which XmlHelper turns
 * into UTF-8 bytes. The template declares field names only. It has one data unit with a metadata
 * block of recipient address fields, and a nested sender block that repeats most of those address
 * names prefixed with Sender. A data block lists further named fields, and the connector and
 * external-ID elements are empty. No element carries a value: each field is an empty element
 * identified solely by its Name attribute, so whatever consumes the template must fill values in
 * by those names.
 */
using Newtonsoft.Json;
using System;

namespace Planner.Domain.Utils
{
    /// <summary>
    /// Only a constant is declared here, and constants are static, so instances carry no template
    /// data; callers read EventInstanceMergeXml.MergeXmlWord through the type name.
    /// </summary>
    [Serializable]
    public class EventInstanceMergeXml
    {
        /// <summary>
        /// Because the text is const, it is copied into every assembly that reads it at compile
        /// time, so a change reaches those assemblies only after they are rebuilt. The verbatim
        /// literal turns each doubled quote into a single quote and keeps every line's leading
        /// spaces and tabs; that whitespace sits between elements, not inside field names. The XML
        /// declaration must remain the very first characters, since any whitespace before it makes
        /// the document malformed. The declaration names no encoding, so parsers read byte input
        /// without a byte-order mark as UTF-8, which matches how XmlHelper encodes the non-ASCII
        /// letters in the data field names.
        /// </summary>
        public const string MergeXmlWord = @"<?xml version=""1.0""?>
                                                    <Smartmerge>
	                                                    <SmartmergeConnectors />
	                                                    <SmartmergeDataUnits>
		                                                    <SmartmergeDataUnit>
			                                                    <SmartmergeMetaDataWord>
				                                                    <SmartmergeDataField Name=""IdentificationNumber""/>
				                                                    <SmartmergeDataField Name=""FileName""/>
				                                                    <SmartmergeDataField Name=""FirstName""/>
				                                                    <SmartmergeDataField Name=""LastName""/>
				                                                    <SmartmergeDataField Name=""MailDeliverySublocationIdentifier""/>
				                                                    <SmartmergeDataField Name=""StreetName""/>
				                                                    <SmartmergeDataField Name=""StreetNameForAddressingName""/>
				                                                    <SmartmergeDataField Name=""FloorIdentifier""/>
				                                                    <SmartmergeDataField Name=""SuiteIdentifier""/>
				                                                    <SmartmergeDataField Name=""DistrictSubdivisionIdentifier""/>
				                                                    <SmartmergeDataField Name=""PostOfficeBoxIdentifier""/>
				                                                    <SmartmergeDataField Name=""DistrictName""/>
				                                                    <SmartmergeDataField Name=""CountryIdentificationCode""/>
				                                                    <SmartmergeDataField Name=""StreetBuildingIdentifier""/>
				                                                    <SmartmergeDataField Name=""PostCodeIdentifier""/>
				                                                    <SmartmergeMetaDataWordSender>
					                                                    <SmartmergeDataField Name=""SenderFirstName""/>
					                                                    <SmartmergeDataField Name=""SenderLastName""/>
					                                                    <SmartmergeDataField Name=""SenderMailDeliverySublocationIdentifier""/>
					                                                    <SmartmergeDataField Name=""SenderStreetName""/>
					                                                    <SmartmergeDataField Name=""SenderStreetNameForAddressingName""/>
					                                                    <SmartmergeDataField Name=""SenderFloorIdentifier""/>
					                                                    <SmartmergeDataField Name=""SenderSuiteIdentifier""/>
					                                                    <SmartmergeDataField Name=""SenderDistrictSubdivisionIdentifier""/>
					                                                    <SmartmergeDataField Name=""SenderPostOfficeBoxIdentifier""/>
					                                                    <SmartmergeDataField Name=""SenderDistrictName""/>
					                                                    <SmartmergeDataField Name=""SenderCountryIdentificationCode""/>
					                                                    <SmartmergeDataField Name=""SenderStreetBuildingIdentifier""/>
					                                                    <SmartmergeDataField Name=""SenderPostCodeIdentifier""/>
				                                                    </SmartmergeMetaDataWordSender>
			                                                    </SmartmergeMetaDataWord>
			                                                    <SmartmergeData>
				                                                    <SmartmergeDataField Name=""MødeDato""/>
				                                                    <SmartmergeDataField Name=""MødeNummer""/>
				                                                    <SmartmergeDataField Name=""MødeAnsvarligKonsulent""/>
				                                                    <SmartmergeDataField Name=""MødeKonsulentEmail""/>
				                                                    <SmartmergeDataField Name=""PersonFornavnMellemnavnEfternavn""/>
				                                                    <SmartmergeDataField Name=""MødeTitel""/>
				                                                    <SmartmergeDataField Name=""PersonPostnummer""/>
				                                                    <SmartmergeDataField Name=""AfsAdresse""/>
				                                                    <SmartmergeDataField Name=""MødekonsulentTelefonnummer""/>
				                                                    <SmartmergeDataField Name=""PersonAdresseOgNr""/>
				                                                    <SmartmergeDataField Name=""MødeAfholdelsesPostnrBy""/>
				                                                    <SmartmergeDataField Name=""MødeSluttid""/>
				                                                    <SmartmergeDataField Name=""MødeStarttid""/>
				                                                    <SmartmergeDataField Name=""MødeAfholdelsesVejnavnNr""/>
				                                                    <SmartmergeDataField Name=""PersonCPR""/>
				                                                    <SmartmergeDataField Name=""MødeDag""/>
				                                                    <SmartmergeDataField Name=""AfsBy""/>
				                                                    <SmartmergeDataField Name=""AfsPostnr""/>
				                                                    <SmartmergeDataField Name=""MødeKonsulentInitialer""/>
				                                                    <SmartmergeDataField Name=""AfsOrganisationNavn""/>
				                                                    <SmartmergeDataField Name=""PersonBy""/>
			                                                    </SmartmergeData>
			                                                    <SmartmergeDataExternalID/>
		                                                    </SmartmergeDataUnit>
	                                                    </SmartmergeDataUnits>
                                                    </Smartmerge>";
    }
}
