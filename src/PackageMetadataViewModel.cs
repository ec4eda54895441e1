/*
 * Builds the text for a relation's alternatives, joined with " or ". A constraint appears in
 * parentheses only when advanced details are on and the component has one, e.g. "lib (>= 2.0) or
 * lib-lite".
 */
using NationalInstruments.PackageManagement.Core;
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.PackageManagement.UI
{
    public class PackageMetadataViewModel : BaseViewModel
    {
        public static string GetStringForRelationDependencyComponents(IEnumerable<RelationComponent> components, IApplicationContext applicationContext)
        {
            // The setting is read on each call, so the result follows its current value. An empty
            // sequence gives an empty string.
            bool showConstraints = applicationContext.Settings.DisplayAdvancedDetails;
            return string.Join(" or ", components.Select(component =>
                showConstraints && component.VersionConstraint != null
                    ? component.PackageName + " (" + component.VersionConstraint + ")"
                    : component.PackageName));
        }
    }
}
