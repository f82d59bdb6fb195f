/*
 * Builds a RevisionedResource model from the Revision and Self parameters and emits it when
 * validation passes. Because Revision is an int, an unbound value would read as 0, and the paired
 * flag keeps that 0 off the model unless the caller actually passed it. ProcessRecord assigns the
 * bound values and runs the model's Validate. It then either writes one error per result and
 * throws, or writes the object.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    [Cmdlet("Initialize","RevisionedResource", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RevisionedResource) })]
    public class InitializeRevisionedResource : PSCmdlet
    {
        #region PowerShell Parameters

        #region Revision

        /// <summary>
        /// <para type="description">Generation number of the this realized resource. This number is set by server after successful realization of desired state on the compute node.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            // The flag distinguishes an explicit -Revision 0 from no argument, since both leave
            // the field at 0.
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        #endregion


        #region Self

        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        #endregion


        #endregion

        #region Cmdlet Overrides

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RevisionedResource");

            var item = new RevisionedResource();
            
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }

            
            // Any non-empty result set rejects the object: for example, one message yields one
            // ErrorRecord with the InvalidArgument category and the result as target object, and
            // then the throw.
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // The exception carries no message, because the details are in the error records
                // written just before it.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
