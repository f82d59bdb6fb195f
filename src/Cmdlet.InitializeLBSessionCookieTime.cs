/*
 * Creates an LBSessionCookieTime model, a cookie-time subtype whose Type comes from the
 * LBCookieTime base enum, and fills in optional cookie max life and max idle values. Each
 * parameter setter marks a flag, and ProcessRecord copies only flagged values. It then validates
 * the result and either writes it or stops with errors.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBSessionCookieTime</summary>
    [Cmdlet(VerbsData.Initialize, "LBSessionCookieTime")]
    [OutputType(typeof(Model.LBSessionCookieTime))]
    public partial class InitializeLBSessionCookieTime : PSCmdlet {

        #region Private instance fields.

        private Model.LBCookieTime.TypeEnum _Type;
		private System.Boolean _TypeSpecified;
        /// <summary>Load balance persistence time. Its subclasses are:LBSessionCookieTime,LBIndependentCookieTime,LBLearnCookieTime,LBPrefixCookieTime</summary>
        [Parameter(Mandatory = true)]
        public Model.LBCookieTime.TypeEnum Type {
            get {
                return _Type;
            }
            set {
                _Type = value;
                _TypeSpecified = true;
            }
        }

        private System.Int64 _CookieMaxLife;
		/// <summary>
		/// The flag is needed because Int64 cannot be null; without it, an omitted parameter and an
		/// explicit 0 would both read as 0. With -CookieMaxLife 0 the flag is true and 0 is copied,
		/// and with no argument nothing is copied.
		/// </summary>
		private System.Boolean _CookieMaxLifeSpecified;
        /// <summary>Maximum life of the cookie when the client is still active. Applies to "insert" or "prefix" cookie only</summary>
        [Parameter(Mandatory = false)]
        public System.Int64 CookieMaxLife {
            get {
                return _CookieMaxLife;
            }
            set {
                _CookieMaxLife = value;
                _CookieMaxLifeSpecified = true;
            }
        }

        private System.Int64 _CookieMaxIdle;
		/// <summary>
		/// This works the same way as the max life flag. -CookieMaxIdle 3600 sets it and the model
		/// gets 3600, while omitting the parameter leaves the model's default.
		/// </summary>
		private System.Boolean _CookieMaxIdleSpecified;
        /// <summary>Maximum idle timeout of cookie. Applies to "insert" or "prefix" cookie only</summary>
        [Parameter(Mandatory = false)]
        public System.Int64 CookieMaxIdle {
            get {
                return _CookieMaxIdle;
            }
            set {
                _CookieMaxIdle = value;
                _CookieMaxIdleSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBSessionCookieTime");
            var createdObject = new Model.LBSessionCookieTime();
            // Type is declared on the LBCookieTime base.
            if (_TypeSpecified) {
                createdObject.Type = this.Type;
            }
            // Max life and max idle are copied independently, and this cmdlet neither compares
            // them nor checks their sign. A negative value, or an idle time above the life,
            // reaches Validate unchanged.
            if (_CookieMaxLifeSpecified) {
                createdObject.CookieMaxLife = this.CookieMaxLife;
            }
            if (_CookieMaxIdleSpecified) {
                createdObject.CookieMaxIdle = this.CookieMaxIdle;
            }

            // Validation checks Type after it has been assigned.
            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                // This terminating error has no message. It stops the cmdlet, so a cookie-time
                // object that failed validation is never written.
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
