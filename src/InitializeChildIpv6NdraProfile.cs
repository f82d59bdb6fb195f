/*
 * Produces a ChildIpv6NdraProfile model from the cmdlet's parameters and passes it on once it
 * validates. Setters store each parameter and flip its Specified flag. ProcessRecord then copies
 * only the flagged values onto a newly created model, so parameters the caller omitted never
 * overwrite its initial state. Afterwards the model validates itself. Any finding is written as an
 * error, and an exception replaces the output. Flags and values are instance fields, so in one
 * pipeline run they remain in effect for every record.
 */
using Microsoft.PowerShell.Commands;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the ChildIpv6NdraProfile model.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildIpv6NdraProfile")]
    [OutputType(typeof(ChildIpv6NdraProfile))]
    public class InitializeChildIpv6NdraProfile : PSCmdlet
    {
        /// <summary>
        /// Gets or sets the Description property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description;  }
            set 
            {
                _Description = value;
                // Flags Description as given. The copy step relies on this, so even an explicit
                // null or empty value reaches the model.
                _DescriptionSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Gets or sets the MarkForOverride property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride;  }
            set 
            {
                _MarkForOverride = value;
                // Both an omitted parameter and -MarkForOverride $false leave false in the field.
                // This flag is what makes an explicit false still get copied.
                _MarkForOverrideSpecified = true;
            }
        }

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        /// <summary>
        /// Gets or sets the RequestParameter property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter;  }
            set 
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        /// <summary>
        /// Gets or sets the ResourceType property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType;  }
            set 
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Gets or sets the Self property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self;  }
            set 
            {
                _Self = value;
                // Set on any binding of Self. ProcessRecord then assigns it to the model whatever
                // the value.
                _SelfSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Gets or sets the Revision property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision;  }
            set 
            {
                _Revision = value;
                // -Revision 0 raises the flag and writes 0. Omitting Revision leaves the model's
                // value untouched.
                _RevisionSpecified = true;
            }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Gets or sets the Ipv6NdraProfile property.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Ipv6NdraProfile Ipv6NdraProfile
        {
            get { return _Ipv6NdraProfile;  }
            set 
            {
                _Ipv6NdraProfile = value;
                // As a mandatory parameter it is bound, and checked against $null, before
                // ProcessRecord, so this flag is already true there.
                _Ipv6NdraProfileSpecified = true;
            }
        }

        private Ipv6NdraProfile _Ipv6NdraProfile;
        private bool _Ipv6NdraProfileSpecified;

        /// <summary>
        /// Gets or sets the DisplayName property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName;  }
            set 
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Gets or sets the Id property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id;  }
            set 
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Gets or sets the Tags property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags;  }
            set 
            {
                _Tags = value;
                // An empty list still raises the flag, so it replaces the model's Tags. Only
                // omission leaves them alone.
                _TagsSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Gets or sets the MarkedForDelete property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete;  }
            set 
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        /// <summary>
        /// Never cleared, so this and the other flags stay set for later records in the same run.
        /// </summary>
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Process Record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug messages are enabled for the caller.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIpv6NdraProfile");
            // A new model for each record keeps the outputs of different pipeline inputs
            // independent.
            ChildIpv6NdraProfile childIpv6NdraProfile = new ChildIpv6NdraProfile();
            // Each copy is gated on its flag, so default-looking values such as false, 0 or an
            // empty list are applied when given and skipped when omitted.
            if (_DescriptionSpecified)
            {
                childIpv6NdraProfile.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                childIpv6NdraProfile.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                childIpv6NdraProfile.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                childIpv6NdraProfile.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                childIpv6NdraProfile.Self = Self;
            }
            if (_RevisionSpecified)
            {
                childIpv6NdraProfile.Revision = Revision;
            }
            if (_Ipv6NdraProfileSpecified)
            {
                // Always taken in practice, since the parameter is mandatory.
                childIpv6NdraProfile.Ipv6NdraProfile = Ipv6NdraProfile;
            }
            if (_DisplayNameSpecified)
            {
                childIpv6NdraProfile.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                childIpv6NdraProfile.Id = Id;
            }
            if (_TagsSpecified)
            {
                childIpv6NdraProfile.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                childIpv6NdraProfile.MarkedForDelete = MarkedForDelete;
            }

            // Runs on the completed object. A null or empty sequence means no findings.
            IEnumerable<IValidationResult> Results = childIpv6NdraProfile.Validate();
            if (Results != null && Results.Any())
            {
                foreach (IValidationResult Result in Results)
                {
                    // Writes every finding as a separate non-terminating InvalidArgument error,
                    // keeping the finding as target object so each can be inspected.
                    WriteError(new ErrorRecord(new ArgumentException(Result.ErrorMessage), "", ErrorCategory.InvalidArgument, Result));
                }
                // Ends the record after the errors, so no object that failed validation is
                // emitted.
                throw new ArgumentException();
            }

            // Reached only when Validate reported nothing.
            WriteObject(childIpv6NdraProfile);
        }
    }
}
