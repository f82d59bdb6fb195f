/*
 * Turns PowerShell parameters into binding-model objects, with one command per model type, and
 * emits each object only after it passes that model's own Validate check. Each parameter pairs a
 * backing field with a Specified flag that only its setter raises. ProcessRecord creates a fresh
 * model object, copies across just the flagged values, and then validates it. Validation failures
 * are written one by one as non-terminating errors and then closed off with a thrown
 * ArgumentException, so a failing object does not reach the pipeline. The classes share no state;
 * within one class, parameter binding fills the fields and ProcessRecord reads them.
 */
#pragma warning disable CS8618 // Non-nullable field is uninitialized.
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS0108, CS0114
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Builds an IdsStandaloneHostConfig, validates it and writes it to the pipeline; any
    /// validation error ends the command.
    /// </summary>
    [Cmdlet("Initialize", "IdsStandaloneHostConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IdsStandaloneHostConfig) })]
    public class InitializeIdsStandaloneHostConfig : PSCmdlet
    {
        // Stays null until PowerShell binds -Description; ProcessRecord reads it only when
        // _DescriptionSpecified is true.
        private string _Description;
        // Set by the property setter, so it records whether the caller bound the parameter at all,
        // even when the value equals the field default.
        private bool _DescriptionSpecified;
        // Optional, so a call such as Initialize-IdsStandaloneHostConfig -IdsEnabled $true never
        // runs this setter. _DescriptionSpecified then stays false, and the new model object keeps
        // whatever Description it was constructed with.
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            // The flag is raised for any bound value, including an empty string, so -Description
            // '' copies an empty string onto the model rather than leaving the property unset.
            set { _Description = value; _DescriptionSpecified = true; }
        }

        // No parameter in this file sets Position or ValueFromPipeline, so every value, this
        // object included, has to be passed by name on the command line.
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        // Defaults to false, the same value that -IdsEnabled $false binds. Because this is a bool
        // and not a switch, the caller must give an explicit value such as -IdsEnabled $true; the
        // bare parameter name does not bind.
        private bool _IdsEnabled;
        private bool _IdsEnabledSpecified;
        // PowerShell refuses to run ProcessRecord, or prompts, until this is bound, so a false
        // value here is always an explicit choice by the caller.
        [Parameter(Mandatory = true)]
        public bool IdsEnabled
        {
            get { return _IdsEnabled; }
            set { _IdsEnabled = value; _IdsEnabledSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        // Null until bound. A bound empty list sets _ChildrenSpecified and reaches the model as an
        // empty list, which is a different outcome from leaving the parameter out.
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            // The getter returns the field itself, and ProcessRecord passes that same list
            // instance to the model's setter.
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        // Unbound, bound to $null and bound to an empty list are three distinct inputs, but only
        // the unbound case leaves the model's Tags untouched.
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        // No ValidateSet or other check is attached, so any text binds here and only the model's
        // Validate can reject it.
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        // An unbound Revision reads as 0 and a bound 0 also reads as 0; only _RevisionSpecified
        // tells them apart.
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        // An ordinary optional string; this command does not generate an Id when the parameter is
        // left out.
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        // Runs once for each pipeline input record, so each run builds and writes a separate
        // object.
        protected override void ProcessRecord()
        {
            #region Input to binding object conversion
            // Appears only when debug output is enabled, for example with -Debug or with
            // $DebugPreference set to Continue.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsStandaloneHostConfig");
            // Each ProcessRecord call builds its own object rather than reusing one from an
            // earlier call.
            var resultBindingType = new EvteTo.Bindings.Nsx.Policy.Model.IdsStandaloneHostConfig();
            // Each copy below is guarded by its own flag. For example, with only -IdsEnabled $true
            // and -Revision 5 bound, just those two copies run, and the other seven properties
            // keep the values the model was constructed with.
            if (_DescriptionSpecified)
            {
                resultBindingType.Description = Description;
            }
            if (_SelfSpecified)
            {
                resultBindingType.Self = Self;
            }
            // IdsEnabled is mandatory, so by the time ProcessRecord runs binding has set this
            // flag, and this copy runs on every call that gets this far.
            if (_IdsEnabledSpecified)
            {
                resultBindingType.IdsEnabled = IdsEnabled;
            }
            if (_DisplayNameSpecified)
            {
                resultBindingType.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultBindingType.Children = Children;
            }
            if (_TagsSpecified)
            {
                resultBindingType.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                resultBindingType.ResourceType = ResourceType;
            }
            // -Revision '7' arrives here as the int 7 after PowerShell's type conversion. Text
            // that cannot convert to int fails binding, so ProcessRecord never runs for it.
            if (_RevisionSpecified)
            {
                resultBindingType.Revision = Revision;
            }
            if (_IdSpecified)
            {
                resultBindingType.Id = Id;
            }
            #endregion

            // The returned collection is walked twice: first by Any, to decide whether to fail,
            // and again by the foreach, to report each entry.
            var validationResult = resultBindingType.Validate();
            // A null result is treated like an empty one: no errors, and the object is written.
            if (validationResult != null && validationResult.Any())
            {
                // Every validation error is written before anything is thrown, so the caller sees
                // all of them and not only the first.
                foreach (IValidationResult r in validationResult)
                {
                    // The validation result itself is attached as the error's target object, so
                    // callers can inspect which rule failed.
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Thrown only after the loop, so the command fails and no object reaches the
                // pipeline once any rule has failed.
                throw new System.ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(resultBindingType);
        }
    }

    /// <summary>
    /// Builds an IdsThresholdConfig, validates it and writes it to the pipeline; any validation
    /// error ends the command.
    /// </summary>
    [Cmdlet("Initialize", "IdsThresholdConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IdsThresholdConfig) })]
    public class InitializeIdsThresholdConfig : PSCmdlet
    {
        // Follows the same Specified-flag pattern as the first command. These fields belong to
        // this class alone, even where their names match fields in the other classes.
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        // Accepts any IdsSignatureThreshold instance or $null. This command does not look inside
        // the object; checking it is left to the model's Validate.
        private EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureThreshold _Threshold;
        private bool _ThresholdSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureThreshold Threshold
        {
            get { return _Threshold; }
            set { _Threshold = value; _ThresholdSpecified = true; }
        }

        // Handled like Threshold: copied whole to the model when bound, and left out entirely
        // otherwise.
        private EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureRateFilter _RateFilter;
        private bool _RateFilterSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureRateFilter RateFilter
        {
            get { return _RateFilter; }
            set { _RateFilter = value; _RateFilterSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        // Same order as the other commands: build, validate, report every error, throw, and write
        // only on success.
        protected override void ProcessRecord()
        {
            #region Input to binding object conversion
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsThresholdConfig");
            // No parameter of this command is mandatory, so calling Initialize-IdsThresholdConfig
            // with no arguments still builds an object and sends it to Validate.
            var resultBindingType = new EvteTo.Bindings.Nsx.Policy.Model.IdsThresholdConfig();
            if (_DescriptionSpecified)
            {
                resultBindingType.Description = Description;
            }
            if (_SelfSpecified)
            {
                resultBindingType.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                resultBindingType.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultBindingType.Children = Children;
            }
            if (_TagsSpecified)
            {
                resultBindingType.Tags = Tags;
            }
            // Threshold and RateFilter are copied separately, so binding one of them leaves the
            // other at the model's constructed value.
            if (_ThresholdSpecified)
            {
                resultBindingType.Threshold = Threshold;
            }
            if (_RateFilterSpecified)
            {
                resultBindingType.RateFilter = RateFilter;
            }
            if (_ResourceTypeSpecified)
            {
                resultBindingType.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                resultBindingType.Revision = Revision;
            }
            if (_IdSpecified)
            {
                resultBindingType.Id = Id;
            }
            #endregion

            // Runs only after every flagged value has been copied, so Validate sees the object in
            // its final state, with Threshold and RateFilter both in place.
            var validationResult = resultBindingType.Validate();
            if (validationResult != null && validationResult.Any())
            {
                // Under -ErrorAction Stop, the first WriteError already ends the command. In that
                // case only the first failure is reported and the throw below is not reached.
                foreach (IValidationResult r in validationResult)
                {
                    // Each failure is reported as InvalidArgument, so -ErrorAction and $Error
                    // handling treat it like a bad parameter.
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Without this throw the loop would only write non-terminating errors, and the
                // invalid object would still be written below.
                throw new System.ArgumentException();
            }
            // WriteObject with a single argument emits the model object as one item; it does not
            // enumerate it.
            WriteObject(resultBindingType);
        }
    }

    /// <summary>
    /// Builds an IGMPTypeServiceEntry, validates it and writes it to the pipeline; any validation
    /// error ends the command.
    /// </summary>
    [Cmdlet("Initialize", "IGMPTypeServiceEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IGMPTypeServiceEntry) })]
    public class InitializeIGMPTypeServiceEntry : PSCmdlet
    {
        // Holds only the common resource fields shared with the other commands; this command has
        // no parameter specific to the IGMP entry.
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        // As in the other commands, an unbound Revision leaves the model's own value in place, and
        // any bound int, 0 included, is copied.
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        // Same order as the other commands: build, validate, report every error, throw, and write
        // only on success.
        protected override void ProcessRecord()
        {
            #region Input to binding object conversion
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IGMPTypeServiceEntry");
            // None of this command's eight parameters is mandatory. An invocation with no
            // arguments therefore yields an object holding only constructor defaults, which
            // Validate then judges.
            var resultBindingType = new EvteTo.Bindings.Nsx.Policy.Model.IGMPTypeServiceEntry();
            if (_DescriptionSpecified)
            {
                resultBindingType.Description = Description;
            }
            if (_SelfSpecified)
            {
                resultBindingType.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                resultBindingType.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultBindingType.Children = Children;
            }
            if (_TagsSpecified)
            {
                resultBindingType.Tags = Tags;
            }
            // Copied verbatim when bound. The command never fills ResourceType itself, so an
            // unbound parameter leaves whatever value the model supplies.
            if (_ResourceTypeSpecified)
            {
                resultBindingType.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                resultBindingType.Revision = Revision;
            }
            if (_IdSpecified)
            {
                resultBindingType.Id = Id;
            }
            #endregion

            // Nothing goes to the pipeline between building and validating, so a failed run
            // produces error records only and no object.
            var validationResult = resultBindingType.Validate();
            if (validationResult != null && validationResult.Any())
            {
                // Each entry becomes its own ErrorRecord, so three failed rules add three records
                // to $Error, followed by the terminating exception.
                foreach (IValidationResult r in validationResult)
                {
                    // The message the user sees comes from r.ErrorMessage, carried by the
                    // ArgumentException inside the record.
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // This exception has no message of its own; the details are in the error records
                // written just before it.
                throw new System.ArgumentException();
            }
            WriteObject(resultBindingType);
        }
    }

    /// <summary>
    /// Builds an IncludedFieldsParameters, validates it and writes it to the pipeline; any
    /// validation error ends the command.
    /// </summary>
    [Cmdlet("Initialize", "IncludedFieldsParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IncludedFieldsParameters) })]
    public class InitializeIncludedFieldsParameters : PSCmdlet
    {
        // The only parameter here. It is a single string passed to the model as given, with no
        // splitting, trimming or parsing in this command.
        private string _IncludedFields;
        private bool _IncludedFieldsSpecified;
        [Parameter(Mandatory = false)]
        public string IncludedFields
        {
            get { return _IncludedFields; }
            set { _IncludedFields = value; _IncludedFieldsSpecified = true; }
        }

        // Runs the same build, validate, report and throw sequence as the other commands, with a
        // single guarded copy in place of many.
        protected override void ProcessRecord()
        {
            #region Input to binding object conversion
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IncludedFieldsParameters");
            var resultBindingType = new EvteTo.Bindings.Nsx.Policy.Model.IncludedFieldsParameters();
            // The value is copied only when the caller bound it, so an unbound parameter leaves
            // the object's own default in place instead of writing null over it. Binding $null
            // explicitly still sets the flag and copies null.
            if (_IncludedFieldsSpecified)
            {
                resultBindingType.IncludedFields = IncludedFields;
            }

            #endregion

            // Validate is called on the object's own type here, with no cast to Resource.
            var validationResult = resultBindingType.Validate();
            if (validationResult != null && validationResult.Any())
            {
                // A single failed rule still leads to the throw after this loop, not just to a
                // written error.
                foreach (IValidationResult r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                throw new System.ArgumentException();
            }
            // With no parameter bound, the object written here holds the model's freshly
            // constructed state, provided Validate reported nothing.
            WriteObject(resultBindingType);
        }
    }

    /// <summary>
    /// Builds an InfobloxIPAMProvider, validates it and writes it to the pipeline; any validation
    /// error ends the command.
    /// </summary>
    [Cmdlet("Initialize", "InfobloxIPAMProvider", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.InfobloxIPAMProvider) })]
    public class InitializeInfobloxIPAMProvider : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        // Declared as long, so PowerShell accepts any 64-bit value here; the parameter itself sets
        // no range.
        private long _Port;
        // Port is mandatory, so this flag is set during binding and the Port guard in
        // ProcessRecord copies the value on each run that reaches it.
        private bool _PortSpecified;
        // Port, HostName, Password and Username are all mandatory, so PowerShell must bind all
        // four before ProcessRecord runs.
        [Parameter(Mandatory = true)]
        public long Port
        {
            get { return _Port; }
            set { _Port = value; _PortSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        // Taken as a string and handed to the model unchanged; this command does not parse, load
        // or check it.
        private string _ServerCertificate;
        private bool _ServerCertificateSpecified;
        [Parameter(Mandatory = false)]
        public string ServerCertificate
        {
            get { return _ServerCertificate; }
            set { _ServerCertificate = value; _ServerCertificateSpecified = true; }
        }

        // DnsView and NetworkView are both optional strings. When unbound, neither is copied, and
        // the model keeps its own values for them.
        private string _DnsView;
        private bool _DnsViewSpecified;
        [Parameter(Mandatory = false)]
        public string DnsView
        {
            get { return _DnsView; }
            set { _DnsView = value; _DnsViewSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        // Mandatory and without an AllowEmptyString or AllowNull attribute, so PowerShell rejects
        // '' and $null here before the setter runs. The same holds for Password and Username.
        private string _HostName;
        private bool _HostNameSpecified;
        [Parameter(Mandatory = true)]
        public string HostName
        {
            get { return _HostName; }
            set { _HostName = value; _HostNameSpecified = true; }
        }

        private string _Password;
        private bool _PasswordSpecified;
        // A plain string, so the value is held in memory and reaches this command as ordinary
        // text.
        [Parameter(Mandatory = true)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; _PasswordSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private string _NetworkView;
        private bool _NetworkViewSpecified;
        [Parameter(Mandatory = false)]
        public string NetworkView
        {
            get { return _NetworkView; }
            set { _NetworkView = value; _NetworkViewSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Username;
        private bool _UsernameSpecified;
        [Parameter(Mandatory = true)]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; _UsernameSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        // Same order as the other commands: build, validate, report every error, throw, and write
        // only on success.
        protected override void ProcessRecord()
        {
            #region Input to binding object conversion
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.InfobloxIPAMProvider");
            var resultBindingType = new EvteTo.Bindings.Nsx.Policy.Model.InfobloxIPAMProvider();
            // The copies follow the parameters' declaration order. Each reads only its own
            // parameter, so reordering them does not change which values reach the model.
            if (_DescriptionSpecified)
            {
                resultBindingType.Description = Description;
            }
            // -Port 443 binds as the long 443 and is handed to the model's Port as that value;
            // this command applies no range check of its own.
            if (_PortSpecified)
            {
                resultBindingType.Port = Port;
            }
            if (_SelfSpecified)
            {
                resultBindingType.Self = Self;
            }
            if (_ServerCertificateSpecified)
            {
                resultBindingType.ServerCertificate = ServerCertificate;
            }
            if (_DnsViewSpecified)
            {
                resultBindingType.DnsView = DnsView;
            }
            if (_DisplayNameSpecified)
            {
                resultBindingType.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultBindingType.Children = Children;
            }
            if (_TagsSpecified)
            {
                resultBindingType.Tags = Tags;
            }
            if (_HostNameSpecified)
            {
                resultBindingType.HostName = HostName;
            }
            // Copied to the model like the other strings, and only after binding has accepted a
            // non-empty value.
            if (_PasswordSpecified)
            {
                resultBindingType.Password = Password;
            }
            if (_ResourceTypeSpecified)
            {
                resultBindingType.ResourceType = ResourceType;
            }
            if (_NetworkViewSpecified)
            {
                resultBindingType.NetworkView = NetworkView;
            }
            if (_RevisionSpecified)
            {
                resultBindingType.Revision = Revision;
            }
            if (_UsernameSpecified)
            {
                resultBindingType.Username = Username;
            }
            if (_IdSpecified)
            {
                resultBindingType.Id = Id;
            }
            #endregion

            var validationResult = resultBindingType.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Propagates out of ProcessRecord as a terminating error, so the whole invocation
                // ends here rather than only this object's processing.
                throw new System.ArgumentException();
            }
            WriteObject(resultBindingType);
        }
    }

    /// <summary>
    /// Builds an Infra, validates it and writes it to the pipeline; any validation error ends the
    /// command.
    /// </summary>
    [Cmdlet("Initialize", "Infra", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.Infra) })]
    public class InitializeInfra : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        // PowerShell converts a member name given as text into this enum. Text that names no
        // member fails binding, so ProcessRecord is not reached.
        private EvteTo.Bindings.Nsx.Policy.Model.AbstractSpace.ConnectivityStrategyEnum _ConnectivityStrategy;
        // An unbound enum reads as its zero value, which cannot be told apart from an explicit
        // choice of that member without _ConnectivityStrategySpecified.
        private bool _ConnectivityStrategySpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AbstractSpace.ConnectivityStrategyEnum ConnectivityStrategy
        {
            get { return _ConnectivityStrategy; }
            set { _ConnectivityStrategy = value; _ConnectivityStrategySpecified = true; }
        }

        // A list of Domain model objects, copied to the model whole. This command does not check
        // its items for null entries or duplicates.
        private List<EvteTo.Bindings.Nsx.Policy.Model.Domain> _Domains;
        private bool _DomainsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Domain> Domains
        {
            get { return _Domains; }
            set { _Domains = value; _DomainsSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        // Same order as the other commands: build, validate, report every error, throw, and write
        // only on success.
        protected override void ProcessRecord()
        {
            #region Input to binding object conversion
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Infra");
            var resultBindingType = new EvteTo.Bindings.Nsx.Policy.Model.Infra();
            if (_DescriptionSpecified)
            {
                resultBindingType.Description = Description;
            }
            if (_SelfSpecified)
            {
                resultBindingType.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                resultBindingType.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultBindingType.Children = Children;
            }
            if (_TagsSpecified)
            {
                resultBindingType.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                resultBindingType.ResourceType = ResourceType;
            }
            // Because the copy is guarded by the flag and not by the value, an explicit choice of
            // the enum's zero member still reaches the model.
            if (_ConnectivityStrategySpecified)
            {
                resultBindingType.ConnectivityStrategy = ConnectivityStrategy;
            }
            // An empty Domains list is copied like any other bound list; only an unbound parameter
            // leaves the model's Domains untouched.
            if (_DomainsSpecified)
            {
                resultBindingType.Domains = Domains;
            }
            if (_RevisionSpecified)
            {
                resultBindingType.Revision = Revision;
            }
            if (_IdSpecified)
            {
                resultBindingType.Id = Id;
            }
            #endregion

            var validationResult = resultBindingType.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult r in validationResult)
                {
                    // Each record carries its own validation entry as the target object, so
                    // several failures stay distinguishable in $Error.
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                throw new System.ArgumentException();
            }
            // Reached only when Validate returned null or an empty collection; the Infra object
            // then goes to the pipeline as one item.
            WriteObject(resultBindingType);
        }
    }
}
#pragma warning restore CS0108, CS0114
#pragma warning restore CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning restore CS8618 // Non-nullable field is uninitialized.
