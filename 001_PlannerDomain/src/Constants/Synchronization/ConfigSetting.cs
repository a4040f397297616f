/*
 * Collects the Guid ids of configuration settings for mail-server calendar synchronisation. They
 * cover a directory group name, a batch fetch row count, the client, subscription-event, server
 * and upgrade URLs, and the credential domain, user name and password. There is also a maximum
 * concurrency and flags for OAuth use and push-notification logging. Only the ids live here, and
 * each is static readonly because Guid values cannot be const.
 */
using System;

namespace Planner.Domain.Constants.Synchronization;

public static class ConfigSetting
{
    public static readonly Guid ExchangeServer20072010_ActiveDirectoryGroupName = new Guid("0C4DBB27-C998-430C-8B3A-587AE365EE08");
    public static readonly Guid ExchangeServer20072010_BatchFetchRowCount = new Guid("871D9894-B046-4595-80EB-C98E26AF2952");
    public static readonly Guid ExchangeServer20072010_CalendarProviderClientURL = new Guid("FF71F99E-7F43-402D-9D62-1123A15B1141");
    public static readonly Guid ExchangeServer20072010_ExchangeCredentialDomain = new Guid("4D271D45-9981-4175-B364-74A093437233");
    public static readonly Guid ExchangeServer20072010_ExchangeCredentialPassword = new Guid("31D83AA9-E0E8-4B09-961F-469A9C946E0E");
    public static readonly Guid ExchangeServer20072010_ExchangeCredentialUserName = new Guid("68665381-1566-43B9-8910-7B95A702D307");
    public static readonly Guid ExchangeServer20072010_ExchangeSubscriptionEventURL = new Guid("F63E216A-162C-426D-AD3A-C54C35305DB9");
    public static readonly Guid ExchangeServer20072010_ExchangeURL = new Guid("A935C2BD-7545-4DC3-A092-B514A2A6E303");
    public static readonly Guid EWSMaxConcurrency = new Guid("5FF4DA33-079A-40B3-9B51-8C7220E31F50");
    public static readonly Guid ExchangeServer20072010_UpgradeURL = new Guid("0A524386-9BAF-4018-9D55-6D715C6E2A37");
    public static readonly Guid ExchangeServer_ShouldUseOAuth = new Guid("00167633-f53f-4679-9361-599eff768c4b");
    public static readonly Guid ExchangeServer_ShouldLogPushNotifications = new Guid("c6ffe199-78d7-4db0-93b6-86f546861e52");
}
