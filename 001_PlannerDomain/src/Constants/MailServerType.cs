/*
 * Holds fixed Guid identifiers named for mail server kinds. Each is parsed once when the class is
 * first used, so code can compare stored ids against named fields instead of repeating literal
 * strings.
 */
using System;

namespace Planner.Domain.Constants
{
	public static class MailServerType
	{
		public static readonly Guid ExchangeServer2003 = Guid.Parse("365CDC38-78DB-441F-B619-0BC5825CE905");
		public static readonly Guid ExchangeServer2007SP1 = Guid.Parse("CF5CD0D4-5E60-4D8F-AE84-12F94243F25B");
		public static readonly Guid LotusNotes = Guid.Parse("7ABA9889-47AF-4BDE-9C3D-44476BA8FC35");
		public static readonly Guid ExchangeServer2010 = Guid.Parse("0AFAAA36-3311-4F02-B2E0-4E28AFB79DE2");
		public static readonly Guid ExchangeServer2010SP1 = Guid.Parse("AE494C94-CF30-4705-B8E9-A1FECD3F96F2");
		public static readonly Guid ExchangeServer2010SP2 = Guid.Parse("42D8BDA6-B341-42DB-81C1-49DB9FC6E0A8");
		public static readonly Guid ExchangeServer2013 = Guid.Parse("98090477-0D36-4F06-9965-B1B860FAFD31");
		public static readonly Guid ExchangeServer2013SP1 = Guid.Parse("ADE49BB6-3761-421E-9709-F351ECC6221C");
		public static readonly Guid ExchangeServer2015 = Guid.Parse("399BB87F-5182-40BD-BDBD-F72F4D64254B");
		public static readonly Guid ExchangeServer2016 = Guid.Parse("5407FD65-2113-438F-9833-31FB4053C47F");
		/// <summary>
		/// Guid.Parse ignores the case of hex digits, so the lowercase digit here gives the same
		/// value as its uppercase form.
		/// </summary>
		public static readonly Guid ExchangeServer365 = Guid.Parse("85D61FAC-A909-475B-AA73-099BD34fDA02");
	}
}
