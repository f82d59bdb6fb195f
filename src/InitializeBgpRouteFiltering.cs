/*
 * Implements Initialize-BgpRouteFiltering, which builds one BgpRouteFiltering entry from five
 * optional parameters: an address family, an Enabled value, a route limit, and inbound and
 * outbound filter lists. Setters record which parameters were bound, and ProcessRecord copies just
 * those, validates the entry and writes it. A list of such entries can then be passed to the
 * RouteFiltering parameter of Initialize-BgpNeighborConfig. With no parameters at all, the cmdlet
 * still emits a model holding only its own values, provided Validate accepts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Serialization = Newtonsoft.Json.JsonPropertyAttribute;

using EvtetoBindingsNsxPolicy = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet ("Initialize", "BgpRouteFiltering", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvtetoBindingsNsxPolicy.BgpRouteFiltering))]
    public class InitializeBgpRouteFiltering : PSCmdlet
    {
        /// <summary>
        /// Any bound value, including an empty list, raises the flag and is assigned to the model.
        /// Leaving the parameter out keeps the model's own value instead.
        /// </summary>
        private bool _OutRouteFiltersSpecified;
        private List<string> _OutRouteFilters;
        [Parameter(Mandatory = false)]
        public List<string> OutRouteFilters
        {
            get
            {
                return _OutRouteFilters;
            }
            set
            {
                _OutRouteFilters = value;
                _OutRouteFiltersSpecified = true;
            }
        }

        private bool _EnabledSpecified;
        private bool _Enabled;
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }

        private bool _InRouteFiltersSpecified;
        private List<string> _InRouteFilters;
        [Parameter(Mandatory = false)]
        public List<string> InRouteFilters
        {
            get
            {
                return _InRouteFilters;
            }
            set
            {
                _InRouteFilters = value;
                _InRouteFiltersSpecified = true;
            }
        }

        /// <summary>
        /// Example: -MaximumRoutes 0 sets the flag, so 0 is assigned to the model. The cmdlet
        /// applies no lower or upper bound and leaves limits to Validate.
        /// </summary>
        private bool _MaximumRoutesSpecified;
        private int _MaximumRoutes;
        [Parameter(Mandatory = false)]
        public int MaximumRoutes
        {
            get
            {
                return _MaximumRoutes;
            }
            set
            {
                _MaximumRoutes = value;
                _MaximumRoutesSpecified = true;
            }
        }

        private bool _AddressFamilySpecified;
        /// <summary>
        /// Being an enum, AddressFamily accepts only the member names of AddressFamilyEnum. Any
        /// other string fails at binding, before an entry is built.
        /// </summary>
        private EvtetoBindingsNsxPolicy.BgpRouteFiltering.AddressFamilyEnum _AddressFamily;
        [Parameter(Mandatory = false)]
        public EvtetoBindingsNsxPolicy.BgpRouteFiltering.AddressFamilyEnum AddressFamily
        {
            get
            {
                return _AddressFamily;
            }
            set
            {
                _AddressFamily = value;
                _AddressFamilySpecified = true;
            }
        }

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpRouteFiltering");
        EvtetoBindingsNsxPolicy.BgpRouteFiltering _BgpRouteFiltering = new EvtetoBindingsNsxPolicy.BgpRouteFiltering();
        // The copy order (Enabled, MaximumRoutes, InRouteFilters, AddressFamily, OutRouteFilters)
        // differs from declaration order. Each guard is independent, and every bound parameter is
        // assigned exactly once.
        if (_EnabledSpecified)
        {
            _BgpRouteFiltering.Enabled = Enabled;
        }
        if (_MaximumRoutesSpecified)
        {
            _BgpRouteFiltering.MaximumRoutes = MaximumRoutes;
        }
        if (_InRouteFiltersSpecified)
        {
            _BgpRouteFiltering.InRouteFilters = InRouteFilters;
        }
        if (_AddressFamilySpecified)
        {
            _BgpRouteFiltering.AddressFamily = AddressFamily;
        }
        if (_OutRouteFiltersSpecified)
        {
            _BgpRouteFiltering.OutRouteFilters = OutRouteFilters;
        }
        var _validationResult = _BgpRouteFiltering.Validate();
        if (_validationResult != null && _validationResult.Any())
        {
            foreach (var error in _validationResult)
                WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));

            // Thrown only after every error record is written. The bare exception has no message
            // of its own, so the details live in those records.
            throw new ArgumentException();
        }
        WriteObject(_BgpRouteFiltering);
    }
    }
}
