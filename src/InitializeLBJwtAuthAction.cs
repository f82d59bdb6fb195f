/*
 * Implements a PowerShell cmdlet that assembles an LBJwtAuthAction model object from whichever
 * parameters were bound and emits it. Setters pair every value with a Specified flag, and
 * ProcessRecord reads those flags to decide which properties to copy. The object's Validate result
 * then decides between output and failure. Only Type must be supplied; the key object and the
 * token list are assigned to the result as received.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBJWTAuthAction
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBJwtAuthAction", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBJwtAuthAction))]
    public class InitializeLBJwtAuthAction : PSCmdlet
    {   
        /// <summary>
        /// The flag fields keep an explicit false for PassJwtToPool distinct from "not supplied",
        /// which the default false of the value field alone could not express.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        private Boolean _TypeSpecified;
        private Boolean _PassJwtToPool;
        private Boolean _PassJwtToPoolSpecified;
        private string _Realm;
        private Boolean _RealmSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey _Key;
        private Boolean _KeySpecified;
        private List<string> _Tokens;
        private Boolean _TokensSpecified;

        /// <summary>
        /// <para type="description">Type of LB rule action</para>
        /// </summary>
        /// <remarks>
        /// Required Properties: none
        /// </remarks>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type
        {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Forward authenticated token to pool</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Boolean PassJwtToPool
        {
            get { return _PassJwtToPool; }
            set { _PassJwtToPool = value; _PassJwtToPoolSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Realm as noted in response when unauthorized</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Realm
        {
            get { return _Realm; }
            set { _Realm = value; _RealmSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Key</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey Key
        {
            get { return _Key; }
            // Key takes any LBJwtKey object, such as the one written by Initialize-LBJwtKey. This
            // cmdlet does not inspect or change it before assigning it.
            set { _Key = value; _KeySpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Location where the tokens will be checked for in the request</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Tokens
        {
            get { return _Tokens; }
            // The setter keeps the bound list reference. An empty list still raises the flag and
            // is assigned, unlike an omitted parameter, which leaves Tokens unassigned.
            set { _Tokens = value; _TokensSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBJwtAuthAction");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBJwtAuthAction();
            // Flags are checked one by one. Each omitted parameter leaves the matching
            // LBJwtAuthAction property at its initial value instead of overwriting it with the
            // cmdlet field's default.
            if (_TypeSpecified) {
                result.Type = Type;
            }
            if (_PassJwtToPoolSpecified) {
                result.PassJwtToPool = PassJwtToPool;
            }
            if (_RealmSpecified) {
                result.Realm = Realm;
            }
            if (_KeySpecified) {
                result.Key = Key;
            }
            if (_TokensSpecified) {
                result.Tokens = Tokens;
            }
            var validationResults = result.Validate();
            // Validation runs after every assignment, so it sees the object exactly as the caller
            // would receive it. Any returned result blocks the output.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    // Every message is reported before the single ArgumentException is thrown.
                    // That exception carries no message of its own, so the details live only in
                    // these error records.
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
