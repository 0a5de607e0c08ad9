/*
 * Holds an enabled flag and a URL allow list that defaults to an empty array rather than null.
 */
using System;

namespace Octopus.Server.MessageContracts.Features.GitCredentials
{
    public class GitCredentialAllowListSettingsResource
    {
        public bool Enabled { get; set; }

        public string[] UrlAllowList { get; set; } = Array.Empty<string>();
    }
}
