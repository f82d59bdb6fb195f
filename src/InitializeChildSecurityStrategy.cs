/*
 * PowerShell cmdlet that builds a ChildSecurityStrategy model from its parameters, validates it,
 * and writes it to the pipeline. Each parameter has a backing field, and its setter also raises a
 * matching Specified flag. ProcessRecord reads those flags to choose, member by member, between
 * the bound value and the type default. SecurityStrategy is the one required input and is copied
 * without a flag check. If validation reports problems, each one is written as a non-terminating
 * error, and an exception then ends the record with no output.
 */
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model 
{
    /// <summary>
    /// Exposed as Initialize-ChildSecurityStrategy. ConfirmImpact.None means the command never asks
    /// for confirmation. OutputType lets the shell report the emitted type without running it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSecurityStrategy", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSecurityStrategy))]
    public class InitializeChildSecurityStrategy : PSCmdlet 
    {
        /// <summary>
        /// Every value field is paired with a Specified flag. The flag starts false and turns true
        /// only when a property setter runs, so it records whether the caller bound the parameter
        /// at all, even to null or false.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified = false;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.SecurityStrategy _SecurityStrategy;
        private bool _SecurityStrategySpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private int _Revision;
        private bool _RevisionSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified = false;
        [Parameter(Mandatory=false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }
        [Parameter(Mandatory=false)]
        public bool MarkForOverride { get => _MarkForOverride; set { _MarkForOverride = value; _MarkForOverrideSpecified = true; } }
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter { get => _RequestParameter; set { _RequestParameter = value; _RequestParameterSpecified = true; } }
        /// <summary>
        /// Mandatory, so the shell makes sure the parameter has been supplied before ProcessRecord
        /// runs. That is why its value is copied straight into the model further down.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SecurityStrategy SecurityStrategy { get => _SecurityStrategy; set { _SecurityStrategy = value; _SecurityStrategySpecified = true; } }
        [Parameter(Mandatory=false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }
        /// <summary>
        /// The int and bool parameters take explicit values, for example -Revision 3 or
        /// -MarkedForDelete $true. If left out, the model gets 0 or false.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete { get => _MarkedForDelete; set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; } }

        /// <summary>
        /// None of the parameters takes pipeline input, so each invocation builds exactly one
        /// object from the bound values.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSecurityStrategy");
            // When a flag is false the member gets its type default (null, 0 or false) whatever
            // the field holds. A field initializer would therefore not change what an omitted
            // parameter produces.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildSecurityStrategy{
                Description = _DescriptionSpecified ? Description : default(string),
                MarkForOverride = _MarkForOverrideSpecified ? MarkForOverride : false,
                RequestParameter = _RequestParameterSpecified ? RequestParameter : default(EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter),
                SecurityStrategy = SecurityStrategy,
                ResourceType = _ResourceTypeSpecified ? ResourceType : default(string),
                Self = _SelfSpecified ? Self : default(EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink),
                Revision = _RevisionSpecified ? Revision : default(int),
                DisplayName = _DisplayNameSpecified ? DisplayName : default(string),
                Id = _IdSpecified ? Id : default(string),
                Tags = _TagsSpecified ? Tags : default(System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag>),
                MarkedForDelete = _MarkedForDeleteSpecified ? MarkedForDelete : false,
            };
            // A null result and an empty result both count as valid. Only a non-empty sequence
            // blocks output.
            var validationResult = obj.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validation in validationResult)
                {
                    // Each problem becomes its own InvalidArgument error with an empty error id.
                    // The validation entry is attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }

                // Thrown only after every error has been written, so the caller sees all problems
                // before the command stops. The exception itself carries no message.
                throw new ArgumentException();
            }

            // Reached only when validation returned nothing.
            WriteObject(obj);
        }
    }
}
