/*
 * Produces a Source model whose only input is a mandatory ResourceType enum value. The setter
 * raises a flag and ProcessRecord copies the value onto a new object. The object is then
 * validated, and either each problem is reported followed by a terminating exception, or the
 * object is written out.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "Source", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(Source))]
    public class InitializeSource : PSCmdlet {
        private Source.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// ResourceType is mandatory, so this flag is always true by the time ProcessRecord runs.
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// PowerShell converts a name given on the command line to a member of this enum. A name
        /// that matches no member fails binding before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Source.ResourceTypeEnum ResourceType { 
            get { 
                return this._ResourceType; 
            } 
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Source");

            Source output = new Source();

            // This check always succeeds here, because binding requires the parameter.
            if (this._ResourceTypeSpecified) {
                output.ResourceType = this.ResourceType;
            }

            // An enum value that bound successfully can still be rejected by the model's own
            // Validate.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This exception carries no message and stops the cmdlet after each problem is
                // written as an error.
                throw new System.ArgumentException();
            }
            WriteObject(output);
        }
    }
}
