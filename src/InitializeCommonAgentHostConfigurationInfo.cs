using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.ExceptionServices;
using EvteTo.Sdk.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize an empty CommonAgentHostConfigurationInfo object with optional
    /// properties
    /// </summary>
    [OutputType(typeof(CommonAgentHostConfigurationInfo))]
    [Cmdlet(VerbsData.Initialize, "CommonAgentHostConfigurationInfo", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class InitializeCommonAgentHostConfigurationInfo : PSCmdlet
    {

        /// <summary>
        /// List of PrivateIpRanges
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<CommonAgentPrivateIpRangeInfo> PrivateIpRange { get => _PrivateIpRange; set { _PrivateIpRange = value; _PrivateIpRangeSpecified = true; } }
        /// <summary>
        /// Each property setter also raises a matching Specified flag, so later code can tell a
        /// parameter that was passed from one left at its default.
        /// </summary>
        private List<CommonAgentPrivateIpRangeInfo> _PrivateIpRange;
        /// <summary>
        /// Stays false unless PowerShell bound -PrivateIpRange. A passed empty list or $null still
        /// sets it to true.
        /// </summary>
        private bool _PrivateIpRangeSpecified = false;

        /// <summary>
        /// Ingress message broker information
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<CommonAgentEndpointInfo> IngressEndpoint { get => _IngressEndpoint; set { _IngressEndpoint = value; _IngressEndpointSpecified = true; } }
        private List<CommonAgentEndpointInfo> _IngressEndpoint;
        /// <summary>
        /// Records whether -IngressEndpoint was bound. The list field alone cannot tell an omitted
        /// parameter from an explicit $null.
        /// </summary>
        private bool _IngressEndpointSpecified = false;

        /// <summary>
        /// Common Agent Host site id
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SiteId { get => _SiteId; set { _SiteId = value; _SiteIdSpecified = true; } }
        private string _SiteId;
        /// <summary>
        /// Records whether -SiteId was bound. Passing an empty string still counts as specified.
        /// </summary>
        private bool _SiteIdSpecified = false;

        /// <summary>
        /// Common Agent Host description
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }
        private string _Description;
        private bool _DescriptionSpecified = false;

        /// <summary>
        /// Egress message broker information
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<CommonAgentEndpointInfo> KafkaEndpoint { get => _KafkaEndpoint; set { _KafkaEndpoint = value; _KafkaEndpointSpecified = true; } }
        private List<CommonAgentEndpointInfo> _KafkaEndpoint;
        /// <summary>
        /// Kept apart from the IngressEndpoint pair. Both use CommonAgentEndpointInfo lists but
        /// fill different properties.
        /// </summary>
        private bool _KafkaEndpointSpecified = false;

        /// <summary>
        /// SSL certificate for Kafka endpoint
        /// </summary>
        [Parameter(Mandatory = false)]
        public string KafkaCertificate { get => _KafkaCertificate; set { _KafkaCertificate = value; _KafkaCertificateSpecified = true; } }
        private string _KafkaCertificate;
        private bool _KafkaCertificateSpecified = false;

        /// <summary>
        /// Schema for this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private string _ResourceType;
        /// <summary>
        /// Records whether -ResourceType was bound. The string itself is held as given.
        /// </summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// A link is a url path, typically to a different resource.  The definition of the
        /// resource is being updated to support links.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }
        private SelfResourceLink _Self;
        /// <summary>
        /// Records whether -Self was bound. The link object is held by reference, not rebuilt.
        /// </summary>
        private bool _SelfSpecified = false;

        /// <summary>
        /// Truststore used by the Common Agent Host
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Truststore { get => _Truststore; set { _Truststore = value; _TruststoreSpecified = true; } }
        private string _Truststore;
        private bool _TruststoreSpecified = false;

        /// <summary>
        /// SSL certificate for Ingress endpoint
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IngressCertificate { get => _IngressCertificate; set { _IngressCertificate = value; _IngressCertificateSpecified = true; } }
        private string _IngressCertificate;
        /// <summary>
        /// Records whether -IngressCertificate was bound. It is tracked separately from
        /// KafkaCertificate and Truststore.
        /// </summary>
        private bool _IngressCertificateSpecified = false;

        /// <summary>
        /// The _revision property describes the current revision of the resource.  To
        /// prevent clients from overwriting each other's changes, PUT operations must include
        /// the  current _revision of the resource, which clients should obtain by issuing a
        /// GET operation. If the value of _revision in the PUT request is different from the
        /// current revision of the resource, then the write operation will not be executed.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }
        /// <summary>
        /// An int defaults to 0, so 0 here cannot show whether -Revision was passed. The flag below
        /// is the only way to know.
        /// </summary>
        private int _Revision;
        /// <summary>
        /// Becomes true even when -Revision 0 is passed on purpose. This is why it is kept beside
        /// the value rather than testing for non-zero.
        /// </summary>
        private bool _RevisionSpecified = false;

        /// <summary>
        /// Common Agent Host display name
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;

        /// <summary>
        /// ID of managing NSX cluster
        /// </summary>
        [Parameter(Mandatory = false)]
        public string NsxClusterId { get => _NsxClusterId; set { _NsxClusterId = value; _NsxClusterIdSpecified = true; } }
        private string _NsxClusterId;
        private bool _NsxClusterIdSpecified = false;

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }
        private string _Id;
        /// <summary>
        /// Records whether -Id was bound. An empty string still sets it.
        /// </summary>
        private bool _IdSpecified = false;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }
        private List<Tag> _Tags;
        /// <summary>
        /// Records whether -Tags was bound. The list is held as given, including an empty one.
        /// </summary>
        private bool _TagsSpecified = false;

        /// <summary>
        /// Runs once per pipeline input. Each call builds a fresh CommonAgentHostConfigurationInfo
        /// and either emits it or terminates with an error.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug output appears only when the caller asks for it, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommonAgentHostConfigurationInfo");
            // A new object per call, so objects emitted from separate pipeline records never share
            // state.
            var result = new CommonAgentHostConfigurationInfo();
            if (_PrivateIpRangeSpecified)
            {
                result.PrivateIpRange = PrivateIpRange;
            }
            if (_IngressEndpointSpecified)
            {
                result.IngressEndpoint = IngressEndpoint;
            }
            if (_SiteIdSpecified)
            {
                result.SiteId = SiteId;
            }
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_KafkaEndpointSpecified)
            {
                result.KafkaEndpoint = KafkaEndpoint;
            }
            if (_KafkaCertificateSpecified)
            {
                result.KafkaCertificate = KafkaCertificate;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_TruststoreSpecified)
            {
                result.Truststore = Truststore;
            }
            if (_IngressCertificateSpecified)
            {
                result.IngressCertificate = IngressCertificate;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_NsxClusterIdSpecified)
            {
                result.NsxClusterId = NsxClusterId;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            // Invoke validate method
            var validateResult = result.Validate();
            // A null result and an empty result both mean the object passed. Only a non-empty
            // sequence is treated as failure.
            if (validateResult != null && validateResult.Any())
            {
                // Every failure is reported before stopping, so the caller sees all problems at
                // once rather than only the first.
                foreach(var validationResult in validateResult)
                {
                    // Each message becomes a non-terminating InvalidArgument error. The failing
                    // validation result is the target object, and the error id is empty.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult)); 
                }
                // Thrown only after all errors are written. It ends the record, and nothing is
                // emitted for an invalid object.
                throw new System.ArgumentException();
            }
            else 
            {
                // Reached only when validation reported nothing, so the pipeline only ever
                // receives objects that passed.
                WriteObject(result);
            }
        }

    }
}
