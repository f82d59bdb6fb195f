/*
 * Defines a PowerShell cmdlet that builds one LBIpHeaderCondition model object from the bound
 * parameters and writes it to the pipeline. Each property setter stores its value and raises a
 * matching Specified flag. ProcessRecord then copies into a new object only the properties whose
 * flag is set. It asks the object to validate itself, and either emits it or reports every
 * validation message before throwing. Type is the only mandatory parameter.
 */
using System;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBIPHeaderCondition
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBIpHeaderCondition", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBIpHeaderCondition))]
    public class InitializeLBIpHeaderCondition : PSCmdlet
    {   
        /// <summary>
        /// Each backing field is paired with a Specified flag because an unset Boolean or enum
        /// looks the same as its default value. The flag records whether the parameter was bound at
        /// all.
        /// </summary>
        private string _SourceAddress;
        private Boolean _SourceAddressSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum _Type;
        private Boolean _TypeSpecified;
        private Boolean _Inverse;
        private Boolean _InverseSpecified;
        private string _GroupPath;
        private Boolean _GroupPathSpecified;

        /// <summary>
        /// <para type="description">Source address can be a single IP address or an IP address range or an IP address with CIDR Example ["10.10.10.10", "10.10.10.0-10.10.10.254", "10.10.10.0/24"]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SourceAddress
        {
            get { return _SourceAddress; }
            // The setter is the only place the flag is raised. Writing the backing field directly
            // would leave the value out of the result.
            set { _SourceAddress = value; _SourceAddressSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Type of LB rule condition</para>
        /// </summary>
        /// <remarks>
        /// Required Properties: none
        /// </remarks>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum Type
        {
            get { return _Type; }
            // Because Type is mandatory, PowerShell binds it before ProcessRecord runs. On a
            // normal invocation, _TypeSpecified is therefore already true when the copy below
            // checks it.
            set { _Type = value; _TypeSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Flag to indicate whether reverse the matching result of this condition</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Boolean Inverse
        {
            get { return _Inverse; }
            // Example: passing -Inverse:$false sets the flag, so false is written to the result.
            // Omitting -Inverse leaves the result's Inverse untouched.
            set { _Inverse = value; _InverseSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Group path</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string GroupPath
        {
            get { return _GroupPath; }
            set { _GroupPath = value; _GroupPathSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBIpHeaderCondition");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBIpHeaderCondition();
            // Only flagged properties are assigned. Properties that were never bound keep whatever
            // value the new LBIpHeaderCondition starts with.
            if (_InverseSpecified) {
                result.Inverse = Inverse;
            }
            if (_TypeSpecified) {
                result.Type = Type;
            }
            if (_SourceAddressSpecified) {
                result.SourceAddress = SourceAddress;
            }
            if (_GroupPathSpecified) {
                result.GroupPath = GroupPath;
            }
            // Validate is the model's own check. A null result and an empty result both count as
            // success and lead straight to WriteObject.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    // Each message becomes a separate non-terminating error with category
                    // InvalidArgument and the validation result as its target. For example, two
                    // failures show as two records, and then the throw below ends the call with
                    // nothing written to the output.
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
