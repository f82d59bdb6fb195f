/*
 * Builds a PolicyFirewallScheduler model object from named PowerShell arguments and writes it to
 * the pipeline only after the model's own Validate call reports nothing. Each parameter property
 * stores its value in a backing field and raises a matching Specified flag. ProcessRecord then
 * copies only the flagged values onto a fresh object, so any argument the caller left out stays as
 * the constructor set it. If Validate returns entries, each one is written as an error, and an
 * ArgumentException then ends the call without output.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   [Cmdlet(VerbsData.Initialize, "PolicyFirewallScheduler", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(PolicyFirewallScheduler))]
   public class InitializePolicyFirewallScheduler : PSCmdlet
   {
      /// <summary>
      /// Each value field is paired with a Specified flag. Defaults such as Recurring false or
      /// Revision 0 cannot, on their own, tell an omitted argument from one given on purpose.
      /// </summary>
      private PolicyFirewallScheduler.TimezoneEnum _Timezone;
      private bool _TimezoneSpecified = false;
      private string _Description;
      private bool _DescriptionSpecified = false;
      private string _EndTime;
      private bool _EndTimeSpecified = false;
      private SelfResourceLink _Self;
      private bool _SelfSpecified = false;
      private string _StartDate;
      private bool _StartDateSpecified = false;
      private bool _Recurring;
      private bool _RecurringSpecified = false;
      private System.Collections.Generic.List<PolicyFirewallScheduler.DaysEnum> _Days;
      private bool _DaysSpecified = false;
      private string _DisplayName;
      private bool _DisplayNameSpecified = false;
      private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
      private bool _ChildrenSpecified = false;
      private System.Collections.Generic.List<Tag> _Tags;
      private bool _TagsSpecified = false;
      private System.Collections.Generic.List<PolicyTimeIntervalValue> _TimeInterval;
      private bool _TimeIntervalSpecified = false;
      private string _StartTime;
      private bool _StartTimeSpecified = false;
      private string _ResourceType;
      private bool _ResourceTypeSpecified = false;
      private string _EndDate;
      private bool _EndDateSpecified = false;
      private int _Revision;
      private bool _RevisionSpecified = false;
      private string _Id;
      private bool _IdSpecified = false;

      /// <summary>
      /// Timezone, StartDate, Recurring and EndDate are Mandatory. PowerShell binds them, or
      /// prompts for them, before ProcessRecord runs, so their flags are always true there.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public PolicyFirewallScheduler.TimezoneEnum Timezone { get { return _Timezone; } set { _Timezone = value; _TimezoneSpecified = true; } }
      /// <summary>
      /// The setter raises the flag on every assignment, even of null. For example, -Description
      /// $null still copies null onto the result.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string EndTime { get { return _EndTime; } set { _EndTime = value; _EndTimeSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public string StartDate { get { return _StartDate; } set { _StartDate = value; _StartDateSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public bool Recurring { get { return _Recurring; } set { _Recurring = value; _RecurringSpecified = true; } }
      /// <summary>
      /// Days holds members of the model's enum. PowerShell converts each supplied name during
      /// binding and rejects a name that matches no member.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<PolicyFirewallScheduler.DaysEnum> Days { get { return _Days; } set { _Days = value; _DaysSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<PolicyTimeIntervalValue> TimeInterval { get { return _TimeInterval; } set { _TimeInterval = value; _TimeIntervalSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string StartTime { get { return _StartTime; } set { _StartTime = value; _StartTimeSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public string EndDate { get { return _EndDate; } set { _EndDate = value; _EndDateSpecified = true; } }
      /// <summary>
      /// Passing -Revision 0 sets the flag and copies 0, while leaving Revision out skips that
      /// assignment entirely.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


      /// <summary>
      /// No parameter takes pipeline input, so one invocation builds a single object from its named
      /// arguments. The method creates a default instance, fills in the flagged values, checks the
      /// instance and writes it.
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyFirewallScheduler");
         PolicyFirewallScheduler result = new PolicyFirewallScheduler
         {
         };
         // Each guard copies a value only when its parameter was bound. Properties that were not
         // bound keep whatever the empty initializer produced.
         if (_TimezoneSpecified)
         {
            result.Timezone = Timezone;
         }
         if (_DescriptionSpecified)
         {
            result.Description = Description;
         }
         if (_EndTimeSpecified)
         {
            result.EndTime = EndTime;
         }
         if (_SelfSpecified)
         {
            result.Self = Self;
         }
         if (_StartDateSpecified)
         {
            result.StartDate = StartDate;
         }
         if (_RecurringSpecified)
         {
            result.Recurring = Recurring;
         }
         if (_DaysSpecified)
         {
            result.Days = Days;
         }
         if (_DisplayNameSpecified)
         {
            result.DisplayName = DisplayName;
         }
         if (_ChildrenSpecified)
         {
            result.Children = Children;
         }
         if (_TagsSpecified)
         {
            result.Tags = Tags;
         }
         if (_TimeIntervalSpecified)
         {
            result.TimeInterval = TimeInterval;
         }
         if (_StartTimeSpecified)
         {
            result.StartTime = StartTime;
         }
         if (_ResourceTypeSpecified)
         {
            result.ResourceType = ResourceType;
         }
         if (_EndDateSpecified)
         {
            result.EndDate = EndDate;
         }
         if (_RevisionSpecified)
         {
            result.Revision = Revision;
         }
         if (_IdSpecified)
         {
            result.Id = Id;
         }
         // Validate runs after every copy, so it sees the finished object. A null return and an
         // empty sequence both count as passing.
         var validationResults = result.Validate();
         if (validationResults != null && validationResults.Any())
         {
            // All entries are written before the throw, so the caller sees every problem in one
            // run rather than only the first.
            foreach (var validationError in validationResults)
            {
               // Each record wraps the entry's ErrorMessage in an ArgumentException with an empty
               // error id and the InvalidArgument category. It keeps the entry itself as the
               // target object.
               WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
            }
            // The throw ends the call, so an object that failed validation never reaches
            // WriteObject.
            throw new System.ArgumentException();
         }
         WriteObject(result);
      }
   }
}
