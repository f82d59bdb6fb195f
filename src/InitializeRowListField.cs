/*
 * Builds a row-list field object from a mandatory Path and an optional Alias, validates it and
 * writes it to the pipeline. Setters record in paired flags which parameters were bound, and
 * ProcessRecord assigns only flagged values, so an unbound Alias leaves the object's own default
 * in place.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RowListField" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RowListField")]
    [OutputType(typeof(Bindings.RowListField))]
    public class InitializeRowListField : PSCmdlet
    {
        #region properties
        private string _Path;
        /// <summary>
        /// field path
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Path
        {
            get { return _Path; }
            set
            {
                _Path = value;
                _PathSpecified = true;
            }
        }
        private bool _PathSpecified;

        private string _Alias;
        /// <summary>
        /// display field name
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Alias
        {
            get { return _Alias; }
            set
            {
                _Alias = value;
                _AliasSpecified = true;
            }
        }
        /// <summary>
        /// Set only by the Alias setter; if Alias is never bound, the flag stays false and
        /// item.Alias is not assigned at all.
        /// </summary>
        private bool _AliasSpecified;
        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RowListField");
            Bindings.RowListField item = new Bindings.RowListField();
            if (_PathSpecified)
            {
                item.Path = Path;
            }
            if (_AliasSpecified)
            {
                item.Alias = Alias;
            }

            // All validation messages are written as errors first, and then the thrown
            // ArgumentException terminates the cmdlet, so an invalid object is never emitted.
            var Validator = item.Validate();
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
