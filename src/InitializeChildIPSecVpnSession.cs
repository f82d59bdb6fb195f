/*
 * Turns cmdlet parameters into a single ChildIPSecVpnSession object and writes it to the pipeline.
 * Every parameter setter keeps the value in a private field and marks a matching Specified flag.
 * ProcessRecord later uses those flags to decide which values reach the model. After copying, the
 * model's own Validate decides whether the object is emitted. If it finds problems, each is
 * written as an error and an exception stops the record. The cmdlet's fields persist across
 * records in one pipeline run, so a parameter bound once stays applied to every object built
 * afterwards.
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
    /// Initialize the ChildIPSecVpnSession model.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildIPSecVpnSession")]
    [OutputType(typeof(ChildIPSecVpnSession))]
    public class InitializeChildIPSecVpnSession : PSCmdlet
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
                // The flag, not the value, marks the parameter as given, so even a null
                // Description bound explicitly is passed on to the model.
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
                // An omitted parameter and -MarkForOverride $false both leave the field false.
                // Only this flag separates them, so the explicit false still reaches the model.
                _MarkForOverrideSpecified = true;
            }
        }

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        /// <summary>
        /// Gets or sets the IPSecVpnSession property.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IPSecVpnSession IPSecVpnSession
        {
            get { return _IPSecVpnSession;  }
            set 
            {
                _IPSecVpnSession = value;
                // PowerShell requires this mandatory parameter, and refuses $null for it, before
                // ProcessRecord is called, so the flag is already true there.
                _IPSecVpnSessionSpecified = true;
            }
        }

        private IPSecVpnSession _IPSecVpnSession;
        private bool _IPSecVpnSessionSpecified;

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
                // Raised for any bound value. The RequestParameter object is handed to the model
                // as given when ProcessRecord runs.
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
                // Passing 0 explicitly still marks Revision as given, while omitting it leaves the
                // model's Revision as the model sets it.
                _RevisionSpecified = true;
            }
        }

        private int _Revision;
        private bool _RevisionSpecified;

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
                // An empty list still raises the flag and is copied. Only an omitted Tags
                // parameter leaves the model's Tags alone.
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
        /// Tested in ProcessRecord together with the other Specified flags. None is ever reset, so
        /// the flags carry over between records.
        /// </summary>
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Process Record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Emitted only when Debug messages are enabled for the caller, for example via -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPSecVpnSession");
            // A new instance for each record keeps outputs from different pipeline inputs
            // separate.
            ChildIPSecVpnSession childIPSecVpnSession = new ChildIPSecVpnSession();
            // Copying is gated on each flag rather than on the value, so defaults such as false or
            // 0 are copied when given and skipped when omitted.
            if (_DescriptionSpecified)
            {
                childIPSecVpnSession.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                childIPSecVpnSession.MarkForOverride = MarkForOverride;
            }
            if (_IPSecVpnSessionSpecified)
            {
                // Always entered in practice because the parameter is mandatory.
                childIPSecVpnSession.IPSecVpnSession = IPSecVpnSession;
            }
            if (_RequestParameterSpecified)
            {
                childIPSecVpnSession.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                childIPSecVpnSession.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                childIPSecVpnSession.Self = Self;
            }
            if (_RevisionSpecified)
            {
                childIPSecVpnSession.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                childIPSecVpnSession.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                childIPSecVpnSession.Id = Id;
            }
            if (_TagsSpecified)
            {
                childIPSecVpnSession.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                childIPSecVpnSession.MarkedForDelete = MarkedForDelete;
            }

            // Validation sees the object after all copies. A null or empty sequence is treated as
            // success.
            IEnumerable<IValidationResult> Results = childIPSecVpnSession.Validate();
            if (Results != null && Results.Any())
            {
                foreach (IValidationResult Result in Results)
                {
                    // One non-terminating error per finding, each carrying the finding as its
                    // target object and categorised as InvalidArgument.
                    WriteError(new ErrorRecord(new ArgumentException(Result.ErrorMessage), "", ErrorCategory.InvalidArgument, Result));
                }
                // Thrown only after every finding has been written. It stops the record so the
                // invalid object is never output.
                throw new ArgumentException();
            }

            // Only objects that passed validation are written.
            WriteObject(childIPSecVpnSession);
        }
    }
}
