/*
 * Builds a SourceFieldEvaluation model from four mandatory parameters, two of them enums, and
 * emits it once it validates. Each setter stores its value and raises a flag. ProcessRecord
 * assigns the flagged values to a fresh object, and every flag is guaranteed to be set because
 * binding requires all four parameters. The object is then validated: any problem is written as an
 * error before a terminating exception, and otherwise the object goes to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "SourceFieldEvaluation", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(SourceFieldEvaluation))]
    public class InitializeSourceFieldEvaluation : PSCmdlet {
        private SourceFieldEvaluation.OperatorEnum _Operator;
        /// <summary>
        /// All four parameters are mandatory, so this flag and the others below are always true
        /// inside ProcessRecord.
        /// </summary>
        private bool _OperatorSpecified;
        private List<string> _Expected;
        private bool _ExpectedSpecified;
        private string _FieldPointer;
        private bool _FieldPointerSpecified;
        /// <summary>
        /// ResourceType uses the enum from Evaluation.
        /// </summary>
        private Evaluation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Names given on the command line are converted to this enum by PowerShell. An unknown
        /// name fails at binding.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SourceFieldEvaluation.OperatorEnum Operator { 
            get { 
                return this._Operator; 
            } 
            set {
                this._Operator = value;
                this._OperatorSpecified = true;
            }
        }

        /// <summary>
        /// This mandatory list cannot be bound to null or to an empty collection by default, so
        /// Expected always holds at least one entry when it is copied.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> Expected { 
            get { 
                return this._Expected; 
            } 
            set {
                this._Expected = value;
                this._ExpectedSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string FieldPointer { 
            get { 
                return this._FieldPointer; 
            } 
            set {
                this._FieldPointer = value;
                this._FieldPointerSpecified = true;
            }
        }

        /// <summary>
        /// Binding accepts any member of that enum, but the model's Validate may still reject the
        /// combination.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Evaluation.ResourceTypeEnum ResourceType { 
            get { 
                return this._ResourceType; 
            } 
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SourceFieldEvaluation");

            SourceFieldEvaluation output = new SourceFieldEvaluation();

            // Every branch in this sequence runs in practice, since all four parameters are
            // mandatory.
            if (this._ResourceTypeSpecified) {
                output.ResourceType = this.ResourceType;
            }
            if (this._OperatorSpecified) {
                output.Operator = this.Operator;
            }
            if (this._ExpectedSpecified) {
                output.Expected = this.Expected;
            }
            if (this._FieldPointerSpecified) {
                output.FieldPointer = this.FieldPointer;
            }

            // Validation runs after all four properties have been assigned.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This exception is built without a message and is raised after each problem has
                // been written as its own InvalidArgument error record.
                throw new System.ArgumentException();
            }
            // This line is reached only when Validate reported no problems.
            WriteObject(output);
        }
    }
}
