/*
 * Builds a Limit model object from PowerShell parameters and writes it to the pipeline. Property
 * setters store each value and raise a matching Specified flag. ProcessRecord creates a new Limit,
 * copies across only the flagged values, and runs the model's Validate. It then either emits the
 * object or reports each validation message before throwing. No parameter here is mandatory, so a
 * call with no arguments leaves every flag false and hands the model's own constructed values to
 * Validate.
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
    #region Limit
    /// <summary>
    /// A limit defines the maximum number of resource a tenant can have in the subtree
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Limit", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Limit))]
    public class InitializeLimit : PSCmdlet
    {
        /// <summary>
        /// As with every pair below, the flag records that the parameter was bound, even to $null.
        /// It is the only thing ProcessRecord checks before copying.
        /// </summary>
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private System.Boolean _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        /// <summary>
        /// The flag lets an explicit Revision of 0 be copied while an omitted Revision is left at
        /// the model's constructed value.
        /// </summary>
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        /// <summary>
        /// Quota holds a Quota model object that is assigned as given. Nothing in this cmdlet
        /// inspects its contents, which leaves any checks to Validate.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Quota _Quota;
        private System.Boolean _QuotaSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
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
        public System.String DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        
        /// <summary>
        /// Relative path of the children
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children;}
            set { _Children = value; _ChildrenSpecified = true; }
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
        
        /// <summary>
        /// Type of resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Quota Quota
        {
            get { return _Quota;}
            set { _Quota = value; _QuotaSpecified = true; }
        }
        
        /// <summary>
        /// ID of the tenant
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }

        #region Cmdlet Overrides
        /// <summary>
        /// The ProcessRecord method.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Limit");
            // The new model starts with its constructed values, and each guarded assignment below
            // overrides one of them only when its parameter was supplied. For example, -Id t1
            // -Revision 3 sets just Id and Revision.
            var output = new EvteTo.Bindings.Nsx.Policy.Model.Limit();
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                // An empty Children list passed explicitly is still assigned, because the flag is
                // set, whereas an omitted Children parameter leaves the model's property
                // untouched.
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_QuotaSpecified)
            {
                output.Quota = Quota;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
        
            // Validate sees the object after all flagged values are in place, so its messages
            // reflect the exact combination of parameters supplied.
            var validationResults = output.Validate();
            // Both a null and an empty result count as success and skip the error path.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Every message is written as a separate InvalidArgument error carrying the
                    // validation result as its target, so all failures are reported before the
                    // call stops.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing after the loop ends the call, so the WriteObject below is skipped for
                // any Limit that failed validation.
                throw new System.ArgumentException();
            }
                
            // Only a Limit with no validation messages is written out, once per call.
            WriteObject(output);
        }
        #endregion
    }
    #endregion

}
