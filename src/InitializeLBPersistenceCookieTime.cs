/*
 * Provides a PowerShell cmdlet that builds an LBPersistenceCookieTime from two mandatory
 * parameters, the cookie-time Type and CookieMaxIdle, then validates it and writes it out. Setters
 * raise Specified flags that ProcessRecord tests before copying. Validation failures surface as
 * error records followed by a thrown ArgumentException.
 */
using System;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBPersistenceCookieTime
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBPersistenceCookieTime", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPersistenceCookieTime))]
    public class InitializeLBPersistenceCookieTime : PSCmdlet
    {   
        private EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime.TypeEnum _Type;
        private Boolean _TypeSpecified;
        /// <summary>
        /// CookieMaxIdle is an Int64 paired with a flag. Because the parameter is mandatory, normal
        /// binding sets both the value and the flag before ProcessRecord runs.
        /// </summary>
        private Int64 _CookieMaxIdle;
        private Boolean _CookieMaxIdleSpecified;

        /// <remarks>
        /// Required Properties: none
        /// </remarks>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime.TypeEnum Type
        {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Maximum idle time for insert mode cookie</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public Int64 CookieMaxIdle
        {
            get { return _CookieMaxIdle; }
            // Any Int64 is accepted here, zero and negative values included. No bound is applied
            // before Validate runs.
            set { _CookieMaxIdle = value; _CookieMaxIdleSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBPersistenceCookieTime");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBPersistenceCookieTime();
            if (_TypeSpecified) {
                result.Type = Type;
            }
            if (_CookieMaxIdleSpecified) {
                result.CookieMaxIdle = CookieMaxIdle;
            }
            // If Validate reports anything, every message is written before the throw, and the
            // cookie-time object is discarded rather than emitted.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
