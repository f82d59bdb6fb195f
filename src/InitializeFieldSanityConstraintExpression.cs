/*
 * Builds a FieldSanityConstraintExpression model object from PowerShell parameters and writes it
 * to the pipeline. Each property setter stores its value and raises a matching flag. ProcessRecord
 * creates a fresh model and copies over only the flagged values. It then runs the model's Validate
 * and either reports every validation message and stops, or emits the object. The flags are the
 * only state the setters share with ProcessRecord, and PowerShell finishes parameter binding
 * before ProcessRecord runs.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using model = EvteTo.Bindings.Nsx.Policy.Model;


    /// Initializer for FieldSanityConstraintExpression
    [Cmdlet(VerbsData.Initialize, "FieldSanityConstraintExpression", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FieldSanityConstraintExpression))]
    public class InitializeFieldSanityConstraintExpression : PSCmdlet {
        
///<summary>
/// Type of expression. FieldSanityConstraintExpression always forces user to select one of the field in the list specified in "checks" constraint. The value for constraint can only be LIST and value will be "true"
///</summary>
        [Parameter(Mandatory=true)]public model.FieldSanityConstraintExpression.OperatorEnum Operator {
            get {
                return _Operator;
            }
            set {
                // The setter, not the value, records that the parameter was bound. An enum has no
                // null to mean unset, so this flag is what tells ProcessRecord to copy Operator.
                _Operator = value;
                _OperatorSpecified = true;
            }
        }
        private model.FieldSanityConstraintExpression.OperatorEnum _Operator;
        private bool _OperatorSpecified;
        
///<summary>
/// Description of this resource
///</summary>
        [Parameter(Mandatory=false)]public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        
///<summary>
/// Type name of this resource
///</summary>
        [Parameter(Mandatory=false)]public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
///<summary>
/// Self link for this resource
///</summary>
        [Parameter(Mandatory=false)]public model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        
///<summary>
/// Revision of this resource
///</summary>
        [Parameter(Mandatory=false)]public int Revision {
            get {
                return _Revision;
            }
            // Because int defaults to 0, the flag separates an explicit zero from an omitted
            // revision. With -Revision 0 the flag becomes true and 0 is copied. When -Revision is
            // left out, the model's Revision is never assigned.
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
///<summary>
/// The applicable list of constraints.
///</summary>
        [Parameter(Mandatory=true)]public List<model.FieldSanityConstraintExpression.ChecksEnum> Checks {
            get {
                return _Checks;
            }
            set {
                // Checks is mandatory, and PowerShell refuses null or an empty list for a
                // mandatory parameter, so a bound list has at least one entry. The cmdlet does not
                // inspect the entries itself; any rule about them is left to Validate.
                _Checks = value;
                _ChecksSpecified = true;
            }
        }
        private List<model.FieldSanityConstraintExpression.ChecksEnum> _Checks;
        private bool _ChecksSpecified;
        
///<summary>
/// Defaults to ID if not set
///</summary>
        [Parameter(Mandatory=false)]public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
///<summary>
/// Unique identifier of this resource
///</summary>
        [Parameter(Mandatory=false)]public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        
///<summary>
/// Opaque identifiers meaningful to the API user
///</summary>
        [Parameter(Mandatory=false)]public List<model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Runs once per input record. No parameter here takes pipeline input, so a plain call runs
        /// it once and emits at most one object.
        /// </summary>
        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FieldSanityConstraintExpression");
            // A new model is built on each run, so any property whose flag is false keeps whatever
            // the model's constructor gives it.
            model.FieldSanityConstraintExpression resourceObj = new model.FieldSanityConstraintExpression();
            if (_OperatorSpecified) {
                resourceObj.Operator = this.Operator;
            }
            if (_DescriptionSpecified) {
                resourceObj.Description = this.Description;
            }
            if (_ResourceTypeSpecified) {
                resourceObj.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                resourceObj.Self = this.Self;
            }
            if (_RevisionSpecified) {
                resourceObj.Revision = this.Revision;
            }
            if (_ChecksSpecified) {
                resourceObj.Checks = this.Checks;
            }
            if (_DisplayNameSpecified) {
                resourceObj.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                resourceObj.Id = this.Id;
            }
            if (_TagsSpecified) {
                resourceObj.Tags = this.Tags;
            }
            // Validate is the only check on the assembled object. A null result and an empty
            // sequence both count as valid.
            IEnumerable<IValidationResult> result = resourceObj.Validate();
            if (result != null && result.Any()) {
                foreach (IValidationResult error in result) {
                    // Each message becomes its own non-terminating error with the validation
                    // result as the target object, so the caller sees every problem, not just the
                    // first. For example, two results give two error records before the throw.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The bare exception then ends the command, so an invalid object is never written.
                // It carries no message of its own; the details are in the records written above.
                throw new ArgumentException();
            }
            // Reached only when validation returned nothing, so every emitted object has passed
            // Validate.
            WriteObject(resourceObj);
        }
    }
}
