/*
 * Builds a TlsProfile model from the optional parameters of this PowerShell cmdlet and writes it
 * to the pipeline when it passes validation. Each parameter stores its value in a private field
 * and raises a matching bool flag in its setter, and ProcessRecord copies only flagged values onto
 * a fresh model. Validation errors are each reported as non-terminating records, followed by a
 * bare ArgumentException that ends the call without output. No parameter here is mandatory, so a
 * call with no parameters still runs ProcessRecord and validates a model holding only its starting
 * values.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Collections.Generic;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

    /// <summary>Cmdlet to Initialize an Object of type 'Model.TlsProfile'</summary>
    [Cmdlet(VerbsData.Initialize, "TlsProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TlsProfile))]
    public class InitializeTlsProfile : PSCmdlet
    {

        private string _Description;

        /// <summary>
        /// The flag starts false and only the setter raises it, which is how ProcessRecord tells an
        /// omitted Description from one that was bound.
        /// </summary>
        private bool _DescriptionSpecified = false;

        /// <summary>Description for this resource.</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
           get { return this._Description; }
           set {
              this._Description = value;
              this._DescriptionSpecified = true;
           }
        }

        /// <summary>
        /// Stored as an int whose default is 0, so the flag is what lets an explicit 0 reach the
        /// model.
        /// </summary>
        private int _IdleConnectionTimeout;

        private bool _IdleConnectionTimeoutSpecified = false;

        /// <summary>Idle connection timeout in seconds</summary>
        [Parameter(Mandatory = false)]
        public int IdleConnectionTimeout
        {
           get { return this._IdleConnectionTimeout; }
           set {
              this._IdleConnectionTimeout = value;
              this._IdleConnectionTimeoutSpecified = true;
           }
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified = false;

        /// <summary>Link to this resource</summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
           get { return this._Self; }
           set {
              this._Self = value;
              this._SelfSpecified = true;
           }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified = false;

        /// <summary>Defines a descriptive name to help identify this resource.</summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
           get { return this._DisplayName; }
           set {
              this._DisplayName = value;
              this._DisplayNameSpecified = true;
           }
        }

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified = false;

        /// <summary>
        /// Children has no help text but uses the same field-and-flag pattern; the bound list
        /// object is handed to the model without copying here.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
           get { return this._Children; }
           set {
              this._Children = value;
              this._ChildrenSpecified = true;
           }
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified = false;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
           get { return this._Tags; }
           set {
              this._Tags = value;
              this._TagsSpecified = true;
           }
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified = false;

        /// <summary>The type of this resource.</summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
           get { return this._ResourceType; }
           set {
              this._ResourceType = value;
              this._ResourceTypeSpecified = true;
           }
        }

        /// <summary>
        /// Both path lists, this one and Crls, are passed through as strings; nothing here checks
        /// that the files exist.
        /// </summary>
        private List<string> _TrustedCaBundles;

        private bool _TrustedCaBundlesSpecified = false;

        /// <summary>Paths to the Trust CA bundle file</summary>
        [Parameter(Mandatory = false)]
        public List<string> TrustedCaBundles
        {
           get { return this._TrustedCaBundles; }
           set {
              this._TrustedCaBundles = value;
              this._TrustedCaBundlesSpecified = true;
           }
        }

        /// <summary>
        /// An explicit Revision of 0 is copied because the flag is raised; an omitted Revision is
        /// never sent.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified = false;

        /// <summary>The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the _revision property, and the server rejects PATCH requests in which the client-provided _revision doesn't match the current _revision value of the resource.</summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
           get { return this._Revision; }
           set {
              this._Revision = value;
              this._RevisionSpecified = true;
           }
        }

        private List<string> _Crls;

        private bool _CrlsSpecified = false;

        /// <summary>Paths to the Certificate Revocation List (CRL) files</summary>
        [Parameter(Mandatory = false)]
        public List<string> Crls
        {
           get { return this._Crls; }
           set {
              this._Crls = value;
              this._CrlsSpecified = true;
           }
        }

        private string _Id;

        private bool _IdSpecified = false;

        /// <summary>Unique identifier of this resource.</summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
           // Getters only read the field, so reading a property never raises its flag.
           get { return this._Id; }
           set {
              this._Id = value;
              this._IdSpecified = true;
           }
        }

        /// <summary>
        /// Implements Cmdlet main functionality.
        /// </summary> 
        protected override void ProcessRecord()
        {
            // Written only to the debug stream, so it shows up when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsProfile");
            // A fresh model per ProcessRecord call; any property whose flag is false keeps the
            // value the new object starts with.
            EvteTo.Bindings.Nsx.Policy.Model.TlsProfile model = new EvteTo.Bindings.Nsx.Policy.Model.TlsProfile();
            // The copy blocks follow the order the parameters are declared, and each writes one
            // model property.
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_IdleConnectionTimeoutSpecified)
            {
                model.IdleConnectionTimeout = IdleConnectionTimeout;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_TrustedCaBundlesSpecified)
            {
                model.TrustedCaBundles = TrustedCaBundles;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_CrlsSpecified)
            {
                model.Crls = Crls;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }
            // The model is validated before anything reaches the pipeline.
            var result = model.Validate();
            // A null or empty result means no errors and leads straight to WriteObject.
            if (result != null && result.Any())
            {
                // All errors are written before stopping, so one call lists every problem found.
                foreach (var err in result)
                {
                    // Each error becomes an ArgumentException with the InvalidArgument category,
                    // an empty error id and the error item as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "",
                        ErrorCategory.InvalidArgument, err));
                }
                // Throwing turns the call into a terminating error, so WriteObject below is
                // skipped and no partial model is emitted.
                throw new ArgumentException();
            }
            // The validated model is the cmdlet's only output.
            WriteObject(model);
        }

    }
}
