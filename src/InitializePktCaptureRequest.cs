/*
 * Builds one packet-capture request model from PowerShell parameters, checks it with the model's
 * own validation, and writes it to the pipeline. Each parameter stores its value and also raises a
 * matching "Specified" flag when PowerShell binds it. ProcessRecord reads those flags to copy only
 * the parameters that were given onto a new model, then calls Validate before anything is output.
 * If validation reports problems, every message goes to the error stream and the call stops with
 * an exception, so no object is written.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model;
// Disable ms-XML warning as we are using it for generating help xml
#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposes the class as the Initialize-PktCaptureRequest command; it only builds an in-memory
    /// object and sends no request, so it asks for no confirmation.
    /// </summary>
    [Cmdlet("Initialize", "PktCaptureRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest))]
    public class InitializePktCaptureRequest : PSCmdlet {
        
        private global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOptionList _Options;
        /// <summary>
        /// Set only by the property setter, never reset, so it records whether the binder supplied
        /// Options at all, even when the value given was null.
        /// </summary>
        private bool _OptionsSpecified;
        /// <summary>
        /// Options is the only parameter here that accepts pipeline input, so ProcessRecord runs
        /// once per piped object. Each run builds a fresh request, while parameters bound on the
        /// command line keep their values across runs.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOptionList Options {
            get {
                return this._Options;
            }
            set {
                this._Options = value;
                this._OptionsSpecified = true;
            }
        }

        private int _Capduration;
        /// <summary>
        /// For an int, 0 cannot tell "not given" apart from an explicit 0. With -Capduration 0 the
        /// flag is true and 0 is copied; when the parameter is omitted the flag stays false and the
        /// model keeps what its constructor left.
        /// </summary>
        private bool _CapdurationSpecified;
        [Parameter(Mandatory = false)]
        public int Capduration {
            get {
                return this._Capduration;
            }
            set {
                this._Capduration = value;
                this._CapdurationSpecified = true;
            }
        }

        private int _Capamount;
        private bool _CapamountSpecified;
        [Parameter(Mandatory = false)]
        public int Capamount {
            get {
                return this._Capamount;
            }
            set {
                this._Capamount = value;
                this._CapamountSpecified = true;
            }
        }

        private string _Streamaddress;
        private bool _StreamaddressSpecified;
        [Parameter(Mandatory = false)]
        public string Streamaddress {
            get {
                return this._Streamaddress;
            }
            set {
                this._Streamaddress = value;
                this._StreamaddressSpecified = true;
            }
        }

        private string _Node;
        private bool _NodeSpecified;
        [Parameter(Mandatory = false)]
        public string Node {
            get {
                return this._Node;
            }
            set {
                this._Node = value;
                this._NodeSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.CapsourceEnum _Capsource;
        private bool _CapsourceSpecified;
        /// <summary>
        /// Mandatory, so the binder prompts for it or fails before ProcessRecord runs. Its flag
        /// check therefore always passes, and the enum's zero value is never copied by accident.
        /// </summary>
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.CapsourceEnum Capsource {
            get {
                return this._Capsource;
            }
            set {
                this._Capsource = value;
                this._CapsourceSpecified = true;
            }
        }

        private string _Capvalue;
        private bool _CapvalueSpecified;
        [Parameter(Mandatory = false)]
        public string Capvalue {
            get {
                return this._Capvalue;
            }
            set {
                this._Capvalue = value;
                this._CapvalueSpecified = true;
            }
        }

        private int _Streamport;
        private bool _StreamportSpecified;
        [Parameter(Mandatory = false)]
        public int Streamport {
            get {
                return this._Streamport;
            }
            set {
                this._Streamport = value;
                this._StreamportSpecified = true;
            }
        }

        private string _NodeIp;
        private bool _NodeIpSpecified;
        [Parameter(Mandatory = false)]
        public string NodeIp {
            get {
                return this._NodeIp;
            }
            set {
                this._NodeIp = value;
                this._NodeIpSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.DirectionEnum _Direction;
        private bool _DirectionSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.DirectionEnum Direction {
            get {
                return this._Direction;
            }
            set {
                this._Direction = value;
                this._DirectionSpecified = true;
            }
        }

        private int _Capsnaplen;
        private bool _CapsnaplenSpecified;
        [Parameter(Mandatory = false)]
        public int Capsnaplen {
            get {
                return this._Capsnaplen;
            }
            set {
                this._Capsnaplen = value;
                this._CapsnaplenSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.CapmodeEnum _Capmode;
        private bool _CapmodeSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.CapmodeEnum Capmode {
            get {
                return this._Capmode;
            }
            set {
                this._Capmode = value;
                this._CapmodeSpecified = true;
            }
        }

        private int _Capcore;
        private bool _CapcoreSpecified;
        [Parameter(Mandatory = false)]
        public int Capcore {
            get {
                return this._Capcore;
            }
            set {
                this._Capcore = value;
                this._CapcoreSpecified = true;
            }
        }

        private int _Caprate;
        private bool _CaprateSpecified;
        [Parameter(Mandatory = false)]
        public int Caprate {
            get {
                return this._Caprate;
            }
            set {
                this._Caprate = value;
                this._CaprateSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.CappointEnum _Cappoint;
        private bool _CappointSpecified;
        /// <summary>
        /// Also mandatory, so every request that is built carries both a capture source and a
        /// capture point.
        /// </summary>
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.CappointEnum Cappoint {
            get {
                return this._Cappoint;
            }
            set {
                this._Cappoint = value;
                this._CappointSpecified = true;
            }
        }

        private int _Capfilesize;
        private bool _CapfilesizeSpecified;
        [Parameter(Mandatory = false)]
        public int Capfilesize {
            get {
                return this._Capfilesize;
            }
            set {
                this._Capfilesize = value;
                this._CapfilesizeSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.FiltertypeEnum _Filtertype;
        private bool _FiltertypeSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest.FiltertypeEnum Filtertype {
            get {
                return this._Filtertype;
            }
            set {
                this._Filtertype = value;
                this._FiltertypeSpecified = true;
            }
        }

        /// <summary>
        /// The model is built inside ProcessRecord rather than EndProcessing, which yields one
        /// output per input record. The copy order does not follow the declaration order.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest");
            var obj = new global::EvteTo.Bindings.Nsx.Policy.Model.PktCaptureRequest();

                if (_CapdurationSpecified) {
                    obj.Capduration = Capduration;
                }

                if (_CapvalueSpecified) {
                    obj.Capvalue = Capvalue;
                }

                if (_CapfilesizeSpecified) {
                    obj.Capfilesize = Capfilesize;
                }

                // Direction, Capmode and Filtertype below are enums, and an unbound enum field
                // still holds its zero value. The flag checks keep that zero value off the model
                // unless it was chosen explicitly.
                if (_CapsourceSpecified) {
                    obj.Capsource = Capsource;
                }

                if (_DirectionSpecified) {
                    obj.Direction = Direction;
                }

                if (_NodeSpecified) {
                    obj.Node = Node;
                }

                if (_OptionsSpecified) {
                    obj.Options = Options;
                }

                if (_CapmodeSpecified) {
                    obj.Capmode = Capmode;
                }

                if (_CapsnaplenSpecified) {
                    obj.Capsnaplen = Capsnaplen;
                }

                if (_CaprateSpecified) {
                    obj.Caprate = Caprate;
                }

                if (_CapamountSpecified) {
                    obj.Capamount = Capamount;
                }

                if (_StreamaddressSpecified) {
                    obj.Streamaddress = Streamaddress;
                }

                if (_FiltertypeSpecified) {
                    obj.Filtertype = Filtertype;
                }

                if (_CappointSpecified) {
                    obj.Cappoint = Cappoint;
                }

                if (_NodeIpSpecified) {
                    obj.NodeIp = NodeIp;
                }

                if (_CapcoreSpecified) {
                    obj.Capcore = Capcore;
                }

                if (_StreamportSpecified) {
                    obj.Streamport = Streamport;
                }
            // A null result and an empty sequence are both treated as "valid", so a model that
            // returns nothing from Validate is written out.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var result in validationResults) {
                    // Every message becomes its own InvalidArgument error record, with the failing
                    // result as its target object, so the user sees all problems at once rather
                    // than only the first.
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after all errors are written. The exception has no message and makes
                // the failure terminating, so later pipeline input is not processed.
                throw new ArgumentException();
            } else {
                this.WriteObject(obj);
            }
        }
    }
}
#pragma warning restore 1591
