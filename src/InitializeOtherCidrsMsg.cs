namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    /// <summary>
    /// Builds an OtherCidrsMsg, validates it, and writes it or stops with errors.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "OtherCidrsMsg", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OtherCidrsMsg))]
    public class InitializeOtherCidrsMsg : PSCmdlet
    {
        private int _TotalCount;
        /// <summary>
        /// A TotalCount of 0 is a valid count of no intersecting CIDRs, so this flag is what tells
        /// it apart from an omitted value.
        /// </summary>
        private bool _TotalCountSpecified;
        private string _Mask;
        /// <summary>
        /// Mask is taken as a string with no parsing here. Any format check happens in the model's
        /// Validate.
        /// </summary>
        private bool _MaskSpecified;
        
        /// <summary>
        /// Set property <c>TotalCount</c> with value <paramref name="TotalCount"/>.
        /// </summary>
        #region TotalCount: The number of unique intersecting CIDRs, excluding the subnet to query on
        /// <summary>
        /// The number of unique intersecting CIDRs, excluding the subnet to query on
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public int TotalCount
        {
            get
            {
                return this._TotalCount;
            }
            set
            {
                this._TotalCount = value;
                this._TotalCountSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Mask</c> with value <paramref name="Mask"/>.
        /// </summary>
        #region Mask: The mask applied to the count of intersecting CIDRs. Given k_highest_bits = N, if any other CIDR intersects with the query subnet in its N highest bits, that counts as an intersecting CIDR.
        /// <summary>
        /// The mask applied to the count of intersecting CIDRs. Given k_highest_bits = N, if any other CIDR intersects with the query subnet in its N highest bits, that counts as an intersecting CIDR.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string Mask
        {
            get
            {
                return this._Mask;
            }
            set
            {
                this._Mask = value;
                this._MaskSpecified = true;
            }
        }
        #endregion
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OtherCidrsMsg");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OtherCidrsMsg();
            // Each property is copied only if bound, which leaves the model's initial values in
            // place for the rest.
            if (this._MaskSpecified)
            {
                returnObject.Mask =  this.Mask;
            }
            if (this._TotalCountSpecified)
            {
                returnObject.TotalCount =  this.TotalCount;
            }
            var validationResult = returnObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // This terminating exception runs after every validation error is written, and no
                // object is emitted.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(returnObject);
            }
        }
    }
}
