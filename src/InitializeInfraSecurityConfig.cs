using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds an InfraSecurityConfig, checks it with the model's own validation and
    /// writes it to the pipeline. ConfirmImpact is None because it only builds an object in memory
    /// and contacts no server.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "InfraSecurityConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(InfraSecurityConfig))]
    public class InitializeInfraSecurityConfig : PSCmdlet
    {
        
        /// <summary>
        /// Set description of the object.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // The setter also raises the Specified flag. This lets the cmdlet tell an omitted
            // parameter apart from one passed as null or an empty string.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// This is the amount of time before the OpenId certificate expires. When the
        /// certificate reaches this lead time interval, it is automatically renewed.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 AutomaticApplianceCertificateRenewalLeadTime
        {
            get { return _AutomaticApplianceCertificateRenewalLeadTime; }
            // The Specified flag separates an explicit 0 from an omitted parameter, since both
            // leave the backing field at 0.
            set { _AutomaticApplianceCertificateRenewalLeadTime = value; _AutomaticApplianceCertificateRenewalLeadTimeSpecified = true; }
        }
        private System.Int32 _AutomaticApplianceCertificateRenewalLeadTime;
        private bool _AutomaticApplianceCertificateRenewalLeadTimeSpecified;
        /// <summary>
        /// The type of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Binds a HATEOAS style link to the response data that can be invoked to retrieve
        /// the object being returned. This link will typically be a 'self' link to the
        /// resource being operated on, but occasionally may link to a related object.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Require OpenId certificates to be signed by a trusted CA
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean CaSignedOnly
        {
            get { return _CaSignedOnly; }
            // A bool parameter that was never passed and one passed as false both read false. Only
            // the Specified flag tells them apart.
            set { _CaSignedOnly = value; _CaSignedOnlySpecified = true; }
        }
        private bool _CaSignedOnly;
        private bool _CaSignedOnlySpecified;
        /// <summary>
        /// Indicates whether the certificate revocation list should be used.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean CrlCheckingEnabled
        {
            get { return _CrlCheckingEnabled; }
            set { _CrlCheckingEnabled = value; _CrlCheckingEnabledSpecified = true; }
        }
        private bool _CrlCheckingEnabled;
        private bool _CrlCheckingEnabledSpecified;
        /// <summary>
        /// Indicates whether ndcpp is enabled for certs.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean NdcppEnabled
        {
            get { return _NdcppEnabled; }
            set { _NdcppEnabled = value; _NdcppEnabledSpecified = true; }
        }
        private bool _NdcppEnabled;
        private bool _NdcppEnabledSpecified;
        /// <summary>
        /// In the event that a certificate is within the certificate lead time, certificate
        /// should be automatically renewed
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean AutomaticApplianceCertificateRenewalEnabled
        {
            get { return _AutomaticApplianceCertificateRenewalEnabled; }
            set { _AutomaticApplianceCertificateRenewalEnabled = value; _AutomaticApplianceCertificateRenewalEnabledSpecified = true; }
        }
        private bool _AutomaticApplianceCertificateRenewalEnabled;
        private bool _AutomaticApplianceCertificateRenewalEnabledSpecified;
        /// <summary>
        /// The _revision property describes the current revision of the resource.
        /// To prevent clients from overwriting each other's changes, PUT operations must
        /// include the current _revision of the resource, which clients should obtain
        /// by issuing a GET operation. If the _revision provided in a PUT request is
        /// missing or stale, the operation will be rejected.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            // An explicit 0 is a different input from an omitted revision only through the
            // Specified flag.
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Set display name of the object. If not specified on create, id is assigned
        /// to display name.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Set id of the object. This works only on Policy API. This is not used on Management
        /// API. If not set on POST request, system assigns the id.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Set scope and tags on this object. As a result, later this object can be retrieved
        /// using search on tags or scope. Maximum of 30 tags can be set on an object.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            // The list is stored by reference as given. A null list still counts as specified.
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Indicates whether the certificates should be checked for invalid usage purposes.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean EkuCheckingEnabled
        {
            get { return _EkuCheckingEnabled; }
            set { _EkuCheckingEnabled = value; _EkuCheckingEnabledSpecified = true; }
        }
        private bool _EkuCheckingEnabled;
        private bool _EkuCheckingEnabledSpecified;
        
        /// <summary>
        /// PowerShell calls this once per pipeline input record. Every call builds a fresh model
        /// object, so no state carries over between records.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.InfraSecurityConfig");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.InfraSecurityConfig();
            if (_DescriptionSpecified)
            {
                data.Description = Description;
            }
            if (_AutomaticApplianceCertificateRenewalLeadTimeSpecified)
            {
                data.AutomaticApplianceCertificateRenewalLeadTime = AutomaticApplianceCertificateRenewalLeadTime;
            }
            if (_ResourceTypeSpecified)
            {
                data.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                data.Self = Self;
            }
            if (_CaSignedOnlySpecified)
            {
                data.CaSignedOnly = CaSignedOnly;
            }
            if (_CrlCheckingEnabledSpecified)
            {
                data.CrlCheckingEnabled = CrlCheckingEnabled;
            }
            if (_NdcppEnabledSpecified)
            {
                data.NdcppEnabled = NdcppEnabled;
            }
            if (_AutomaticApplianceCertificateRenewalEnabledSpecified)
            {
                data.AutomaticApplianceCertificateRenewalEnabled = AutomaticApplianceCertificateRenewalEnabled;
            }
            if (_RevisionSpecified)
            {
                data.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                data.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                data.Id = Id;
            }
            if (_TagsSpecified)
            {
                data.Tags = Tags;
            }
            if (_EkuCheckingEnabledSpecified)
            {
                data.EkuCheckingEnabled = EkuCheckingEnabled;
            }
            
            // The model may return null or an empty sequence when it has no errors. Both count as
            // valid, which is why the null check comes before Any().
            var validationResults = data.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    // Each failure is reported as its own non-terminating error before the throw.
                    // That way the caller sees every message, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                // The throw makes the failure terminating, so an object that failed validation is
                // never written to the pipeline.
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
