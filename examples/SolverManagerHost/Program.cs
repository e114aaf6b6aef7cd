/*
 * Runs the LS-DYNA proxy as a console host. It builds the proxy, loads an empty CAE model, and
 * prints the name and capabilities. Each command-line Name=Value pair is written into Settings
 * through reflection. Both Settings and Options are then listed the way a settings grid would show
 * them. The PropertyChanged handler is attached before the pairs are applied, so the assignments
 * that raise the event are echoed as they happen.
 */
using System;
using System.Globalization;
using System.Reflection;
using Melmedex.Core.DataSpecs;
using Melmedex.SolverManager.Proxies.LSDYNA;
using Melmedex.SolverManager.ServerLib;

namespace SolverManagerHost
{
    /// <summary>
    /// Example host: does the Solver Manager's part with the LS-DYNA proxy and no more.
    /// Arguments are Name=Value pairs applied to the proxy's Settings.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            SolverProxy proxy = new LSDYNAProxy();
            // Capabilities is read only after Load, which is the same order the proxy tests use.
            proxy.Load(new SMCAERep());
            SolverCapabilities capabilities = proxy.Capabilities;
            Console.WriteLine("Solver: " + proxy.Name);
            Console.WriteLine("Capabilities: Dimension " + capabilities.Dimension + ", Domain " + capabilities.Domain + ", InData "
                + capabilities.InData + ", OutData " + capabilities.OutData + ", Physics " + capabilities.Physics);

            SolverSettings settings = proxy.Settings;
            settings.PropertyChanged += (sender, e) => Console.WriteLine("Changed: " + e.PropertyName);
            foreach (string arg in args)
            {
                // The limit of 2 keeps any later '=' inside the value, so "Name=a=b" gives the
                // name "Name" and the value "a=b".
                string[] pair = arg.Split('=', 2);
                // The lookup is by exact, case-sensitive public property name.
                PropertyInfo property = settings.GetType().GetProperty(pair[0]);
                // The invariant culture makes "StepEndTime=0.5" parse as the double 0.5 whatever
                // the machine's locale is.
                property.SetValue(settings, Convert.ChangeType(pair[1], property.PropertyType, CultureInfo.InvariantCulture));
            }

            List("Settings", settings);
            // Options is also a SolverSettings, so the same listing serves both.
            List("Options", proxy.Options);
        }

        /// <summary>
        /// Lists the displayed Spec properties as the host's settings grid would.
        /// </summary>
        private static void List(string title, SolverSettings settings)
        {
            Console.WriteLine(title + ":");
            foreach (PropertyInfo property in settings.GetType().GetProperties())
            {
                // Only properties that carry a SpecAttribute and that the settings allow to be
                // displayed are printed.
                SpecAttribute spec = property.GetCustomAttribute<SpecAttribute>();
                if (spec != null && settings.AllowDisplay(property.Name))
                {
                    // Group and Label hold resource ids that GetLocalizedString turns into text,
                    // so NumberOfSteps prints under "Step Controls / Number of Steps".
                    // GetType(string) here returns the settings' own PropertyItemStyles, not the
                    // object's runtime type.
                    Console.WriteLine("  " + settings.GetLocalizedString(spec.Group) + " / " + settings.GetLocalizedString(spec.Label)
                        + " = " + settings.GetDisplayString(property.Name) + " [" + settings.GetType(property.Name) + "]"
                        + (settings.AllowEdit(property.Name) ? " editable" : " read-only")
                        + (settings.IsValid(property.Name) ? "" : " invalid"));
                }
            }
        }
    }
}
