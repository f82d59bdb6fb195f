/*
 * Builds a FieldsFilterData model object from transport, network and IP details plus a resource
 * type, validates it, and writes it out. TransportInfo accepts pipeline input, so ProcessRecord
 * runs once per piped value and creates a separate object each time. Each setter raises a flag
 * that ProcessRecord reads, so only bound values reach the model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using model = EvteTo.Bindings.Nsx.Policy.Model;


    /// Initializer for FieldsFilterData
    [Cmdlet(VerbsData.Initialize, "FieldsFilterData", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FieldsFilterData))]
    public class InitializeFieldsFilterData : PSCmdlet {
        
///<summary>
/// Describing the transport type of input packet
///</summary>
        [Parameter(Mandatory=false, ValueFromPipeline=true)]public model.TransportInfo TransportInfo {
            get {
                return _TransportInfo;
            }
            set {
                // Bound from the pipeline, so this setter runs again for each piped value. Its
                // flag stays true after the first one.
                _TransportInfo = value;
                _TransportInfoSpecified = true;
            }
        }
        private model.TransportInfo _TransportInfo;
        private bool _TransportInfoSpecified;
        
///<summary>
/// Describing the network type and network detail of input packet
///</summary>
        [Parameter(Mandatory=false)]public model.NetworkInfo NetworkInfo {
            get {
                return _NetworkInfo;
            }
            set {
                // Bound once from the command line. The same NetworkInfo is reused for every piped
                // TransportInfo.
                _NetworkInfo = value;
                _NetworkInfoSpecified = true;
            }
        }
        private model.NetworkInfo _NetworkInfo;
        private bool _NetworkInfoSpecified;
        
///<summary>
/// Describing the resource type of input packet filter data
///<para>Possible values are: <see cref="model.LiveTraceFilterData.ResourceTypeEnum.STANDARD"/>, <see cref="model.LiveTraceFilterData.ResourceTypeEnum.PHYSICALPORT"/>, <see cref="model.LiveTraceFilterData.ResourceTypeEnum.LOGICALPORT"/>, <see cref="model.LiveTraceFilterData.ResourceTypeEnum.FIELDS"/></para>
///</summary>
        [Parameter(Mandatory=true)]public model.LiveTraceFilterData.ResourceTypeEnum ResourceType {
            // The type comes from LiveTraceFilterData's enum rather than FieldsFilterData's. It is
            // mandatory, so it is bound before any record is processed.
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private model.LiveTraceFilterData.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        
///<summary>
/// Details of IpInfo
///</summary>
        [Parameter(Mandatory=false)]public model.IpInfo IpInfo {
            get {
                return _IpInfo;
            }
            set {
                _IpInfo = value;
                _IpInfoSpecified = true;
            }
        }
        private model.IpInfo _IpInfo;
        private bool _IpInfoSpecified;

        /// <summary>
        /// Runs once per pipeline record. For example, three piped TransportInfo objects produce
        /// three validated FieldsFilterData objects, each sharing the command-line values.
        /// </summary>
        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FieldsFilterData");
            // A fresh model per record keeps one piped value from leaking into the next object.
            model.FieldsFilterData resourceObj = new model.FieldsFilterData();
            if (_ResourceTypeSpecified) {
                resourceObj.ResourceType = this.ResourceType;
            }
            if (_TransportInfoSpecified) {
                resourceObj.TransportInfo = this.TransportInfo;
            }
            if (_NetworkInfoSpecified) {
                resourceObj.NetworkInfo = this.NetworkInfo;
            }
            if (_IpInfoSpecified) {
                resourceObj.IpInfo = this.IpInfo;
            }
            // The first record that fails validation throws, which ends the pipeline. Objects
            // already written for earlier records remain in the output.
            IEnumerable<IValidationResult> result = resourceObj.Validate();
            if (result != null && result.Any()) {
                foreach (IValidationResult error in result) {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }
            WriteObject(resourceObj);
        }
    }
}
