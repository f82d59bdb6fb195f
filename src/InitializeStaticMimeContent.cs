/*
 * Assembles a StaticMimeContent model from nine parameters, of which only TextMessage is
 * mandatory, and writes it to the pipeline. Every setter stores its value and sets a Specified
 * flag. ProcessRecord copies across only the properties whose flags are set, so any optional
 * parameter that was left out keeps the model's own constructor default rather than this cmdlet's
 * field default. The model's Validate call then decides the outcome: no results means the model is
 * written; otherwise each result becomes an error record and an ArgumentException ends processing.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticMimeContent", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticMimeContent))]
    public class InitializeStaticMimeContent : PSCmdlet
    {
        #region Private Fields
        /// <summary>
        /// Each private field pairs with a bool flag that turns true only when its public setter
        /// runs. A field that was never set still holds its C# default, null or 0, but that value
        /// is never copied.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int, so its unset value 0 is a legal number. With -Revision 0 the flag is
        /// true and 0 is copied; with no -Revision argument nothing is copied.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _TextMessage;
        private bool _TextMessageSpecified;
        #endregion

        #region Public API Params
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <summary>
        /// Children and Tags are lists passed straight to the model. Their elements are checked
        /// only through the model's Validate.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// ResourceType is a plain string here, not an enum, so the binder accepts any text and
        /// only Validate can reject it.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public int Revision {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        /// <summary>
        /// The only mandatory parameter: PowerShell requires TextMessage before ProcessRecord runs,
        /// so at least this one value reaches the model on a normal call.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public string TextMessage {
            get { return _TextMessage; }
            set {
                _TextMessage = value;
                _TextMessageSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Copies the flagged properties in declaration order, then validates. Example: with only
        /// -TextMessage given, only TextMessage is set on the model, and everything else keeps the
        /// model's defaults when validated.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticMimeContent");

            var element = new StaticMimeContent();
            if (_DescriptionSpecified)
            {
                element.Description = Description;
            }
            if (_SelfSpecified)
            {
                element.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                element.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                element.Children = Children;
            }
            if (_TagsSpecified)
            {
                element.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                element.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                element.Revision = Revision;
            }
            if (_IdSpecified)
            {
                element.Id = Id;
            }
            if (_TextMessageSpecified)
            {
                element.TextMessage = TextMessage;
            }

            var validationResults = element.Validate();
            // Null or empty results pass. Otherwise each failure is written as a separate error,
            // and then the message-less ArgumentException stops this record, so no partly valid
            // model is emitted.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // The error id is empty and the category is InvalidArgument. The failing
                    // validation result is attached as the target object.
                    WriteError(new ErrorRecord(
                        new ArgumentException(validationResult.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }

                throw new ArgumentException();
            }

            // Reached only when validation produced no results.
            WriteObject(element);
        }
    }
}
