/*
 * Builds a FileTransferProtocol model object from a protocol name, an authentication scheme, an
 * SSH fingerprint and an optional host key algorithm. It validates the object and writes it out.
 * AuthenticationScheme accepts pipeline input, so ProcessRecord runs once per piped scheme and
 * emits one protocol object for each valid one. The other values are bound once and shared by
 * every record. Setters raise flags that ProcessRecord reads before copying.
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


    /// Initializer for FileTransferProtocol
    [Cmdlet(VerbsData.Initialize, "FileTransferProtocol", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FileTransferProtocol))]
    public class InitializeFileTransferProtocol : PSCmdlet {
        
///<summary>
/// Authentication scheme to access remote cluster
///</summary>
        [Parameter(Mandatory=true, ValueFromPipeline=true)]public model.FileTransferAuthenticationScheme AuthenticationScheme {
            get {
                return _AuthenticationScheme;
            }
            set {
                // Rebound for each piped scheme, so each ProcessRecord call sees the current one.
                // Because it is mandatory and pipeline-bound, every record must supply a scheme.
                _AuthenticationScheme = value;
                _AuthenticationSchemeSpecified = true;
            }
        }
        private model.FileTransferAuthenticationScheme _AuthenticationScheme;
        private bool _AuthenticationSchemeSpecified;
        
///<summary>
/// Host key algorithm used for the SSH communication
///</summary>
        [Parameter(Mandatory=false)]public string HostKeyAlgorithm {
            get {
                return _HostKeyAlgorithm;
            }
            set {
                _HostKeyAlgorithm = value;
                _HostKeyAlgorithmSpecified = true;
            }
        }
        private string _HostKeyAlgorithm;
        private bool _HostKeyAlgorithmSpecified;
        
///<summary>
/// 
///<para>Possible values are: <see cref="model.FileTransferProtocol.ProtocolNameEnum.SFTP"/>, <see cref="model.FileTransferProtocol.ProtocolNameEnum.SCP"/></para>
///</summary>
        [Parameter(Mandatory=true)]public model.FileTransferProtocol.ProtocolNameEnum ProtocolName {
            get {
                return _ProtocolName;
            }
            set {
                _ProtocolName = value;
                _ProtocolNameSpecified = true;
            }
        }
        private model.FileTransferProtocol.ProtocolNameEnum _ProtocolName;
        private bool _ProtocolNameSpecified;
        
///<summary>
/// Fingerprint of the remote server host key. MD5 and SHA256 are supported. Default is MD5.&lt;br&gt;&lt;br&gt; The input cannot be empty value.&lt;br&gt;A valid input should be a string with valid fingerprint of a public key. One can use ssh-keygen to generate the fingerprint.
///</summary>
        [Parameter(Mandatory=true)]public string SshFingerprint {
            get {
                return _SshFingerprint;
            }
            set {
                // Mandatory, so PowerShell rejects empty text. The fingerprint's format is not
                // checked in this cmdlet; only Validate can reject a malformed value.
                _SshFingerprint = value;
                _SshFingerprintSpecified = true;
            }
        }
        private string _SshFingerprint;
        private bool _SshFingerprintSpecified;

        /// <summary>
        /// Called per pipeline record. For example, two piped schemes yield two
        /// FileTransferProtocol objects with the same fingerprint and protocol name.
        /// </summary>
        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FileTransferProtocol");
            // A new model per record, so objects built for different schemes never share state
            // through the model.
            model.FileTransferProtocol resourceObj = new model.FileTransferProtocol();
            if (_ProtocolNameSpecified) {
                resourceObj.ProtocolName = this.ProtocolName;
            }
            if (_AuthenticationSchemeSpecified) {
                resourceObj.AuthenticationScheme = this.AuthenticationScheme;
            }
            if (_HostKeyAlgorithmSpecified) {
                resourceObj.HostKeyAlgorithm = this.HostKeyAlgorithm;
            }
            if (_SshFingerprintSpecified) {
                resourceObj.SshFingerprint = this.SshFingerprint;
            }
            // The first record that fails validation throws and ends the pipeline. Objects emitted
            // for earlier schemes are already written.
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
