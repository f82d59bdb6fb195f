/*
 * Builds a PolicyHighPerformanceHostSwitchProfile from named PowerShell arguments and writes it to
 * the pipeline after the model's Validate call finds nothing. Each parameter setter stores the
 * value and raises a Specified flag. ProcessRecord copies only flagged values onto a new profile,
 * validates it, and either emits it or reports every entry and throws.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   [Cmdlet(VerbsData.Initialize, "PolicyHighPerformanceHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(PolicyHighPerformanceHostSwitchProfile))]
   public class InitializePolicyHighPerformanceHostSwitchProfile : PSCmdlet
   {
      /// <summary>
      /// Each flag records whether its parameter was bound, so values such as AutoConfig 0 or
      /// Revision 0 are copied only when the caller actually gave them.
      /// </summary>
      private string _Description;
      private bool _DescriptionSpecified = false;
      private SelfResourceLink _Self;
      private bool _SelfSpecified = false;
      private string _DisplayName;
      private bool _DisplayNameSpecified = false;
      private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
      private bool _ChildrenSpecified = false;
      /// <summary>
      /// AutoConfig is a uint, so a negative argument fails conversion during binding and never
      /// reaches ProcessRecord.
      /// </summary>
      private uint _AutoConfig;
      private bool _AutoConfigSpecified = false;
      private System.Collections.Generic.List<Tag> _Tags;
      private bool _TagsSpecified = false;
      private string _ResourceType;
      private bool _ResourceTypeSpecified = false;
      private int _Revision;
      private bool _RevisionSpecified = false;
      private string _Id;
      private bool _IdSpecified = false;
      private System.Collections.Generic.List<HighPerformanceConfig> _HighPerformanceConfigs;
      private bool _HighPerformanceConfigsSpecified = false;

      /// <summary>
      /// No parameter in this class is Mandatory. A call with no arguments copies nothing, and the
      /// default-constructed profile goes straight to Validate.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public uint AutoConfig { get { return _AutoConfig; } set { _AutoConfig = value; _AutoConfigSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }
      /// <summary>
      /// HighPerformanceConfigs is passed through as the list the caller bound. An explicit $null
      /// raises the flag and copies null.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<HighPerformanceConfig> HighPerformanceConfigs { get { return _HighPerformanceConfigs; } set { _HighPerformanceConfigs = value; _HighPerformanceConfigsSpecified = true; } }


      /// <summary>
      /// Runs once per invocation because no parameter accepts pipeline input. The steps run in
      /// order: construct, copy flagged values, validate, then write or fail.
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyHighPerformanceHostSwitchProfile");
         PolicyHighPerformanceHostSwitchProfile result = new PolicyHighPerformanceHostSwitchProfile
         {
         };
         // Each guard copies one value only when its flag is set. Unbound properties keep whatever
         // the empty initializer gave them.
         if (_DescriptionSpecified)
         {
            result.Description = Description;
         }
         if (_SelfSpecified)
         {
            result.Self = Self;
         }
         if (_DisplayNameSpecified)
         {
            result.DisplayName = DisplayName;
         }
         if (_ChildrenSpecified)
         {
            result.Children = Children;
         }
         if (_AutoConfigSpecified)
         {
            result.AutoConfig = AutoConfig;
         }
         if (_TagsSpecified)
         {
            result.Tags = Tags;
         }
         if (_ResourceTypeSpecified)
         {
            result.ResourceType = ResourceType;
         }
         if (_RevisionSpecified)
         {
            result.Revision = Revision;
         }
         if (_IdSpecified)
         {
            result.Id = Id;
         }
         if (_HighPerformanceConfigsSpecified)
         {
            result.HighPerformanceConfigs = HighPerformanceConfigs;
         }
         // Validation sees the finished profile. A null result counts the same as an empty one,
         // and both let the profile through.
         var validationResults = result.Validate();
         if (validationResults != null && validationResults.Any())
         {
            // All entries are written before the throw, so the caller sees every problem at once.
            foreach (var validationError in validationResults)
            {
               // Each entry becomes an InvalidArgument error record with an empty id, its message
               // inside an ArgumentException and the entry as its target object.
               WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
            }
            // The exception ends the invocation, so WriteObject is never reached for a profile
            // that failed validation.
            throw new System.ArgumentException();
         }
         WriteObject(result);
      }
   }
}
