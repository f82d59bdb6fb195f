namespace EvteTo.Sdk.Nsx.Policy.Initialize
{
    /// <summary>
    /// Nouns of the Initialize cmdlets that name theirs through a constant.
    /// </summary>
    public static class Nouns
    {
        public const string ChildDistributedVxlanConnection = "ChildDistributedVxlanConnection";
        public const string ChildDnsSecurityProfile = "ChildDnsSecurityProfile";
        public const string ChildDnsSecurityProfileBindingMap = "ChildDnsSecurityProfileBindingMap";
        public const string ChildDomain = "ChildDomain";
        public const string ChildDomainDeploymentMap = "ChildDomainDeploymentMap";
    }
}
