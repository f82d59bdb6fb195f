/*
 * Assembles a PacketData model from up to four parameters and writes it to the pipeline once the
 * model validates it. Each setter stores its value and sets a matching Specified flag.
 * ProcessRecord creates the model, copies across only the flagged values in a fixed order, then
 * calls Validate. A non-empty result becomes one InvalidArgument error record per entry followed
 * by a thrown ArgumentException, so no object is emitted; otherwise the model is written out.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    [Cmdlet(VerbsData.Initialize, "PacketData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PacketData))]
    public class InitializePacketData : PSCmdlet
    {
        private long _FrameSize;
        private bool _FrameSizeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PacketData.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// ResourceType is mandatory, so through the engine this flag is always set and the packet
        /// type is always copied. The other three flags may stay false.
        /// </summary>
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PacketData.TransportTypeEnum _TransportType;
        private bool _TransportTypeSpecified;
        private bool _Routed;
        /// <summary>
        /// Routed and the two value-typed fields above cannot be null. These flags are the only way
        /// to tell an omitted parameter from one passed with false or zero.
        /// </summary>
        private bool _RoutedSpecified;
        
        /// <summary>
        /// Set property <c>FrameSize</c> with value <paramref name="FrameSize"/>.
        /// </summary>
        #region FrameSize: L2 frame size of the packets to be sent in bytes.
        /// <summary>
        /// L2 frame size of the packets to be sent in bytes.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public long FrameSize
        {
            get
            {
                return this._FrameSize;
            }
            set
            {
                // No range check happens here. A negative or oversized frame size reaches the
                // model, and only its Validate can reject it.
                this._FrameSize = value;
                this._FrameSizeSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>ResourceType</c> with value <paramref name="ResourceType"/>.
        /// </summary>
        #region ResourceType: Specifies the type of packet.
        /// <summary>
        /// Specifies the type of packet.
        /// </summary>
        
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PacketData.ResourceTypeEnum ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>TransportType</c> with value <paramref name="TransportType"/>.
        /// </summary>
        #region TransportType: Indicates if IP packets should be sent over TCP or UDP.
        /// <summary>
        /// Indicates if IP packets should be sent over TCP or UDP.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PacketData.TransportTypeEnum TransportType
        {
            get
            {
                return this._TransportType;
            }
            set
            {
                this._TransportType = value;
                this._TransportTypeSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Routed</c> with value <paramref name="Routed"/>.
        /// </summary>
        #region Routed: Indicates if traceflow packet should be routed or bridged.
        /// <summary>
        /// Indicates if traceflow packet should be routed or bridged.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public bool Routed
        {
            get
            {
                return this._Routed;
            }
            set
            {
                this._Routed = value;
                this._RoutedSpecified = true;
            }
        }
        #endregion
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PacketData");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.PacketData();
            // Example: Initialize-PacketData -ResourceType <type> -FrameSize 128 sets two flags.
            // FrameSize becomes 128 and ResourceType is copied, while Routed and TransportType are
            // never assigned and keep the model's own defaults.
            if (this._FrameSizeSpecified)
            {
                returnObject.FrameSize =  this.FrameSize;
            }
            if (this._ResourceTypeSpecified)
            {
                returnObject.ResourceType =  this.ResourceType;
            }
            if (this._RoutedSpecified)
            {
                returnObject.Routed =  this.Routed;
            }
            if (this._TransportTypeSpecified)
            {
                returnObject.TransportType =  this.TransportType;
            }
            var validationResult = returnObject.Validate();
            // Both null and an empty collection mean success and lead to WriteObject.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // Throwing stops the cmdlet as a terminating error, after the individual messages
                // have already been written.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(returnObject);
            }
        }
    }
}
