/*
 * Describes a firewall schedule with a timezone, start and end dates and times, a recurring flag,
 * days and time intervals, plus descriptive fields. Validate overrides the base check and requires
 * Timezone, StartDate, Recurring and EndDate, adding one message for each null property in that
 * order. StartTime, EndTime, Days and TimeInterval are optional, and no date or time string is
 * parsed or compared.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyFirewallScheduler, as Initialize-PolicyFirewallScheduler builds it.</summary>
    public class PolicyFirewallScheduler : Resource
    {
        public enum DaysEnum
        {
        }

        public enum TimezoneEnum
        {
        }

        /// <summary>
        /// Nullable enum, so an unset timezone is null rather than the enum's default value.
        /// </summary>
        public PolicyFirewallScheduler.TimezoneEnum? Timezone { get; set; }

        public string Description { get; set; }

        public string EndTime { get; set; }

        public string StartDate { get; set; }

        /// <summary>
        /// Nullable, so false is a set value that passes Validate. Only null fails.
        /// </summary>
        public bool? Recurring { get; set; }

        public List<PolicyFirewallScheduler.DaysEnum> Days { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<PolicyTimeIntervalValue> TimeInterval { get; set; }

        public string StartTime { get; set; }

        public string ResourceType { get; set; }

        public string EndDate { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// With only Timezone set, the result holds three messages, in the order StartDate,
        /// Recurring, EndDate.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Timezone == null)
            {
                results.Add(new ValidationResult("Property 'Timezone' is required for PolicyFirewallScheduler."));
            }
            if (StartDate == null)
            {
                results.Add(new ValidationResult("Property 'StartDate' is required for PolicyFirewallScheduler."));
            }
            if (Recurring == null)
            {
                results.Add(new ValidationResult("Property 'Recurring' is required for PolicyFirewallScheduler."));
            }
            if (EndDate == null)
            {
                results.Add(new ValidationResult("Property 'EndDate' is required for PolicyFirewallScheduler."));
            }
            return results;
        }
    }
}
