/*
 * Builds a Datasource model from a display name, a list of URL aliases and optional key store
 * information, validates it and writes it out. Setters record which parameters were bound, and
 * ProcessRecord copies just those onto a new model. Validation then decides between output and a
 * thrown ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeDatasource'.
    /// </summary>
    ///<remarks>
    /// A data source holds a set of url aliases that can be used to fetch the data source.  
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "Datasource",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Datasource))]
    public class InitializeDatasource : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.KeyStoreInfo _KeystoreInfo;
        private bool _KeystoreInfoSpecified;
        /// <summary>
        /// KeystoreInfo takes pipeline input, so ProcessRecord runs once per piped KeyStoreInfo
        /// while the mandatory DisplayName and Urls stay bound for every record.
        /// </summary>
        [Parameter(ValueFromPipeline=true)]    public EvteTo.Bindings.Nsx.Policy.Model.KeyStoreInfo KeystoreInfo    {
        get { return this._KeystoreInfo; }
        set { this._KeystoreInfo = value; _KeystoreInfoSpecified = true;}
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(    Mandatory = true)]    public System.String DisplayName    {
        get { return this._DisplayName; }
        set { this._DisplayName = value; _DisplayNameSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.UrlAlias> _Urls;
        private bool _UrlsSpecified;
        /// <summary>
        /// Urls holds the alias list. The cmdlet passes the List reference to the model without
        /// inspecting its items and leaves any content checks to Validate.
        /// </summary>
        [Parameter(    Mandatory = true)]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.UrlAlias> Urls    {
        get { return this._Urls; }
        set { this._Urls = value; _UrlsSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeDatasource()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Datasource");
            var local = new EvteTo.Bindings.Nsx.Policy.Model.Datasource();
            // The copy order here differs from the declaration order, and each copy still happens
            // only when its flag is set.
            if (this._UrlsSpecified) {
            local.Urls = this.Urls;
            }
            if (this._KeystoreInfoSpecified) {
            local.KeystoreInfo = this.KeystoreInfo;
            }
            if (this._DisplayNameSpecified) {
            local.DisplayName = this.DisplayName;
            }

            // A non-empty result from Validate produces one InvalidArgument error record per
            // result and then an exception, so no Datasource is written for that record.
            var results = local.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage),string.Empty,ErrorCategory.InvalidArgument,result));
                }
                throw new ArgumentException();
            }
            WriteObject(local);
        }
    }
}
