/*
 * Wraps a single optional unsigned integer, Ipv4PoolSize, into a StaticPoolConfig model and writes
 * it out. The setter marks the value as specified. ProcessRecord copies it only when it was
 * marked, validates the model through its Validate method, and writes either the model or the
 * validation errors followed by an ArgumentException.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticPoolConfig", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticPoolConfig))]
    public class InitializeStaticPoolConfig : PSCmdlet
    {
        #region Private Fields
        /// <summary>
        /// The uint type makes the binder reject negative input before the setter runs.
        /// </summary>
        private uint _Ipv4PoolSize;
        /// <summary>
        /// Lets an explicit -Ipv4PoolSize 0 be told apart from an omitted parameter, since both
        /// leave the field at 0.
        /// </summary>
        private bool _Ipv4PoolSizeSpecified;
        #endregion

        #region Public API Params
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public uint Ipv4PoolSize {
            get { return _Ipv4PoolSize; }
            set {
                _Ipv4PoolSize = value;
                _Ipv4PoolSizeSpecified = true;
            }
        }
        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticPoolConfig");

            var element = new StaticPoolConfig();
            // With no argument, the model keeps its own default pool size. With -Ipv4PoolSize 0,
            // zero is copied explicitly, and Validate decides whether it is allowed.
            if (_Ipv4PoolSizeSpecified)
            {
                element.Ipv4PoolSize = Ipv4PoolSize;
            }

            var validationResults = element.Validate();
            // Null or empty results pass. Otherwise each result becomes a non-terminating error
            // before the terminating exception.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(validationResult.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }

                throw new ArgumentException();
            }

            WriteObject(element);
        }
    }
}
