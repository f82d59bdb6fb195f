/*
 * Builds a route-map entry object from cmdlet parameters and writes it to the pipeline. Each
 * public property's setter stores the value and raises a matching Specified flag. ProcessRecord
 * later reads those flags, so only parameters the caller actually bound are assigned to the new
 * object; the rest keep the object's own defaults. The filled object is validated before output,
 * and any validation result stops the cmdlet.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RouteMapEntry" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteMapEntry")]
    [OutputType(typeof(Bindings.RouteMapEntry))]
    public class InitializeRouteMapEntry : PSCmdlet
    {
        #region properties
        private System.Collections.Generic.List<Bindings.CommunityMatchCriteria> _CommunityListMatches;
        /// <summary>
        /// List of Community list IDs
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Bindings.CommunityMatchCriteria> CommunityListMatches
        {
            get { return _CommunityListMatches; }
            set
            {
                _CommunityListMatches = value;
                _CommunityListMatchesSpecified = true;
            }
        }
        /// <summary>
        /// Stays false unless PowerShell bound CommunityListMatches, so an omitted list is never
        /// assigned, while an explicitly bound $null is assigned because the setter still runs.
        /// </summary>
        private bool _CommunityListMatchesSpecified;

        private Bindings.RouteMapEntry.ActionEnum _Action;
        /// <summary>
        /// Setting of permit or deny
        /// </summary>
        [Parameter(Mandatory = true)]
        public Bindings.RouteMapEntry.ActionEnum Action
        {
            get { return _Action; }
            set
            {
                _Action = value;
                _ActionSpecified = true;
            }
        }
        /// <summary>
        /// Action is mandatory, so in a normal invocation PowerShell binds it, by prompting or
        /// failing if needed, before ProcessRecord runs, and this flag is then true.
        /// </summary>
        private bool _ActionSpecified;

        private Bindings.RouteMapEntrySet _Set;
        [Parameter(Mandatory = false)]
        public Bindings.RouteMapEntrySet Set
        {
            get { return _Set; }
            set
            {
                _Set = value;
                _SetSpecified = true;
            }
        }
        private bool _SetSpecified;

        private System.Collections.Generic.List<string> _PrefixListMatches;
        /// <summary>
        /// The id of prefix list that needs to be matched
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> PrefixListMatches
        {
            get { return _PrefixListMatches; }
            set
            {
                _PrefixListMatches = value;
                _PrefixListMatchesSpecified = true;
            }
        }
        private bool _PrefixListMatchesSpecified;
        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteMapEntry");
            Bindings.RouteMapEntry item = new Bindings.RouteMapEntry();
            if (_CommunityListMatchesSpecified)
            {
                item.CommunityListMatches = CommunityListMatches;
            }
            if (_SetSpecified)
            {
                item.Set = Set;
            }
            if (_PrefixListMatchesSpecified)
            {
                item.PrefixListMatches = PrefixListMatches;
            }
            if (_ActionSpecified)
            {
                item.Action = Action;
            }

            // A null or empty result counts as valid. Otherwise each result becomes a
            // non-terminating InvalidArgument error with the result as its target object, and the
            // bare ArgumentException thrown afterwards ends the cmdlet, so WriteObject is never
            // reached.
            var Validator = item.Validate();
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            // Reached only when validation produced no results, so the emitted object has passed
            // Validate.
            WriteObject(item);
        }
    }
}
