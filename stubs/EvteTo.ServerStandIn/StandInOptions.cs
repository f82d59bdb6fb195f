// Stand-in for the manager, sign-in and cloud servers: what they accept, read from the command line.
using System;
using System.Collections.Generic;

namespace EvteTo.ServerStandIn
{
    /// <summary>
    /// One SDDC of an org; ManagerUrl is null for an SDDC without a manager and may hold the
    /// placeholder {self}, which stands for this server's own base URL.
    /// </summary>
    internal sealed class Sddc
    {
        public string OrgId { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string ManagerUrl { get; set; }
    }

    internal sealed class StandInOptions
    {
        public const string SelfPlaceholder = "{self}";

        public const string Usage =
            "usage: EvteTo.ServerStandIn [--port N] [--user NAME:PASSWORD]... [--api-token TOKEN]...\n" +
            "       [--access-token TOKEN]... [--api-key KEY]... [--sddc ORG,SDDC,NAME[,URL]]...\n" +
            "       [--node-version V] [--product-version V] [--token-lifetime SECONDS]\n" +
            "  URL may contain {self}, replaced by http://127.0.0.1:PORT of this server.";

        private static readonly HashSet<string> ValueOptions = new HashSet<string>(StringComparer.Ordinal)
        {
            "--port", "--user", "--api-token", "--access-token", "--api-key", "--sddc",
            "--node-version", "--product-version", "--token-lifetime"
        };

        public int Port { get; private set; }
        public Dictionary<string, string> Users { get; } = new Dictionary<string, string>(StringComparer.Ordinal);
        public HashSet<string> ApiTokens { get; } = new HashSet<string>(StringComparer.Ordinal);
        public HashSet<string> AccessTokens { get; } = new HashSet<string>(StringComparer.Ordinal);
        public HashSet<string> ApiKeys { get; } = new HashSet<string>(StringComparer.Ordinal);
        public List<Sddc> Sddcs { get; } = new List<Sddc>();
        public string NodeVersion { get; private set; } = "9.0.0.0";
        public string ProductVersion { get; private set; } = "9.0.0.0.0";
        public int TokenLifetimeSeconds { get; private set; } = 3600;

        public static StandInOptions Parse(string[] args)
        {
            var options = new StandInOptions();
            for (int i = 0; i < args.Length; i++)
            {
                string name = args[i];
                if (!ValueOptions.Contains(name))
                {
                    throw new ArgumentException($"unknown option {name}");
                }
                if (i + 1 >= args.Length)
                {
                    throw new ArgumentException($"missing value for {name}");
                }
                string value = args[++i];
                switch (name)
                {
                    case "--port":
                        options.Port = ParseInt(name, value, 0, 65535);
                        break;
                    case "--user":
                        int colon = value.IndexOf(':');
                        if (colon <= 0)
                        {
                            throw new ArgumentException($"--user takes NAME:PASSWORD, got '{value}'");
                        }
                        options.Users[value.Substring(0, colon)] = value.Substring(colon + 1);
                        break;
                    case "--api-token":
                        options.ApiTokens.Add(value);
                        break;
                    case "--access-token":
                        options.AccessTokens.Add(value);
                        break;
                    case "--api-key":
                        options.ApiKeys.Add(value);
                        break;
                    case "--sddc":
                        var parts = value.Split(',', 4);
                        if (parts.Length < 3 || parts[0].Length == 0 || parts[1].Length == 0)
                        {
                            throw new ArgumentException($"--sddc takes ORG,SDDC,NAME[,URL], got '{value}'");
                        }
                        options.Sddcs.Add(new Sddc
                        {
                            OrgId = parts[0],
                            Id = parts[1],
                            Name = parts[2],
                            ManagerUrl = parts.Length == 4 && parts[3].Length > 0 ? parts[3] : null
                        });
                        break;
                    case "--node-version":
                        options.NodeVersion = value;
                        break;
                    case "--product-version":
                        options.ProductVersion = value;
                        break;
                    case "--token-lifetime":
                        options.TokenLifetimeSeconds = ParseInt(name, value, 1, int.MaxValue);
                        break;
                }
            }
            return options;
        }

        private static int ParseInt(string name, string value, int min, int max)
        {
            if (!int.TryParse(value, out int result) || result < min || result > max)
            {
                throw new ArgumentException($"{name} takes a number from {min} to {max}, got '{value}'");
            }
            return result;
        }
    }
}
