/*
 * Builds an AttributeVal model holding at most a Key, then validates it. The model is either
 * written to the pipeline, or each validation message is reported as an error and the cmdlet
 * throws.
 */
using System;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.AttributeVal"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"AttributeVal", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.AttributeVal) })]
    public class InitializeAttributeVal : PSCmdlet
    {
        #region Cmdlet parameters

        private string _Key;
        
        private bool _KeySpecified;
        
        // Key is optional here, unlike on the Attribute cmdlet. If it is omitted, ProcessRecord
        // skips the copy and Validate alone decides whether the bare model is acceptable.
        [Parameter(Mandatory = false)]
        public string Key
        {
            get { return _Key; }
            set {
                _Key = value;
                _KeySpecified = true;
            }
        }

        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AttributeVal");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.AttributeVal();
            if (_KeySpecified) {
                result.Key = this.Key;
            }
            // Any reported problem, including one caused by an omitted Key, produces error records
            // and an ArgumentException instead of output.
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
            
        }
    }
}
