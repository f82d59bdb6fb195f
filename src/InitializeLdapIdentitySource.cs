/*
 * Builds an LdapIdentitySource model object from PowerShell parameters and writes it to the
 * pipeline. Each parameter property stores its value in a backing field and raises a matching
 * Specified flag. ProcessRecord creates a new model, copies across only the values whose flags are
 * set, and runs the model's Validate. It then either emits the object or reports every validation
 * message and stops. The flags are the only state shared between the setters and ProcessRecord, so
 * parameter binding must finish before ProcessRecord reads them.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Security;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json.Converters;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #region LdapIdentitySource
    /// <summary>
    /// Use this cmdlet to create LDAP identity source.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LdapIdentitySource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LdapIdentitySource))]
    public class InitializeLdapIdentitySource : PSCmdlet
    {
        /// <summary>
        /// Every value field is paired with a Specified flag that only its property setter turns
        /// on. ProcessRecord checks the flag, not the value, when deciding what to copy. A
        /// parameter bound to $null is therefore still copied as null, while an omitted one leaves
        /// whatever the new model already holds.
        /// </summary>
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private System.String _DomainName;
        private System.Boolean _DomainNameSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServer> _LdapServers;
        private System.Boolean _LdapServersSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        /// <summary>
        /// Revision is a value type, so without its flag an omitted Revision could not be told
        /// apart from an explicit 0. With -Revision 0 the flag is true and 0 is copied.
        /// </summary>
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        private System.String _BaseDn;
        private System.Boolean _BaseDnSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        private System.Collections.Generic.List<System.String> _AlternativeDomainNames;
        private System.Boolean _AlternativeDomainNamesSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }
        
        /// <summary>
        /// Domain name of the LDAP identity source, for example, corp.local.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String DomainName
        {
            get { return _DomainName;}
            // DomainName is mandatory, so PowerShell's binder must supply it, by argument or
            // prompt, before ProcessRecord runs. Its flag is therefore set whenever the copy step
            // is reached.
            set { _DomainName = value; _DomainNameSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServer> LdapServers
        {
            get { return _LdapServers;}
            set { _LdapServers = value; _LdapServersSpecified = true; }
        }
        
        /// <summary>
        /// Readonly value of the link to the resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        
        [Parameter(Mandatory = true)]
        public System.String BaseDn
        {
            get { return _BaseDn;}
            // BaseDn is the second mandatory parameter and, like DomainName, always reaches
            // ProcessRecord with its flag set.
            set { _BaseDn = value; _BaseDnSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        
        /// <summary>
        /// ID of the LDAP identity source
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }
        
        /// <summary>
        /// Alternative Domain names for LDAP Authentication required for Global SSO
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> AlternativeDomainNames
        {
            get { return _AlternativeDomainNames;}
            set { _AlternativeDomainNames = value; _AlternativeDomainNamesSpecified = true; }
        }
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }

        #region Cmdlet Overrides
        /// <summary>
        /// The ProcessRecord method.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LdapIdentitySource");
            // A new model object is created on every call, and only the flagged fields below are
            // written onto it.
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LdapIdentitySource();
            // For example, calling with only -DomainName and -BaseDn sets just those two flags.
            // Only those two assignments run, and every other model property keeps the value it
            // was constructed with.
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_DomainNameSpecified)
            {
                output.DomainName = DomainName;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_LdapServersSpecified)
            {
                output.LdapServers = LdapServers;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_BaseDnSpecified)
            {
                output.BaseDn = BaseDn;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            if (_AlternativeDomainNamesSpecified)
            {
                output.AlternativeDomainNames = AlternativeDomainNames;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
        
            // Validation runs only after every flagged value is copied, so it checks the finished
            // object rather than a partial one.
            var validationResults = output.Validate();
            // A null result and an empty sequence are both treated as valid and fall through to
            // the output step.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each message becomes its own non-terminating error tagged InvalidArgument,
                    // with the validation result as the target object. The caller therefore sees
                    // all failures at once rather than only the first.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The exception that follows the loop turns the failure into a terminating one, so
                // WriteObject is skipped and no invalid object reaches the pipeline.
                throw new System.ArgumentException();
            }
                
            // This is reached only when Validate reported nothing, and the built model is the
            // single object this call writes.
            WriteObject(output);
        }
        #endregion
    }
    #endregion

}
