/*
 * Key names for configuration entries: two SFTP connections, Wfp and VelnoLia, plus the site base
 * URL and the environment name. The class holds only the key names; no host, credential or other
 * setting value appears here.
 */
namespace Planner.Domain.Constants
{
    public static class EnvironmentVariableConst
    {
        public const string WfpSftpHostKeyName = "WfpSftpSshHostKey";
        public const string WfpSftpSshHostAndPortName = "WfpSftpSshHostAndPort";
        public const string WfpSftpSshPrivateKeyName = "WfpSftpSshPrivateKeyName";
        public const string WfpSftpSshPrivateKeyPassPhraseName = "WfpSftpSshPrivateKeyPassPhrase";
        public const string WfpSftpSshUsernameName = "WfpSftpSshUsername";

        /// <summary>
        /// The VelnoLia set has no private key entries and uses a password name instead.
        /// </summary>
        public const string VelnoLiaSftpHostKeyName = "VelnoLiaSftpHostKey";
        public const string VelnoLiaSftpHostAndPortName = "VelnoLiaSftpHostAndPort";
        public const string VelnoLiaSftpPassword = "VelnoLiaSftpPassword";
        public const string VelnoLiaSftpUsernameName = "VelnoLiaSftpUsername";

        public const string WebsiteBaseUrl = "WebsiteBaseUrl";

        public const string Environment = "Environment";
    }
}
