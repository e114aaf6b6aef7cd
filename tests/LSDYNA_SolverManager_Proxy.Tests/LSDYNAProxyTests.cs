/*
 * Checks the LS-DYNA proxy the way the host meets it. The tests cover its name, the concrete types
 * it returns for Settings and Options, the five capability values after Load, and the fixed
 * answers Options gives for any property name.
 */
using Melmedex.Core.DataSpecs;
using Melmedex.SolverManager.Proxies.LSDYNA;
using Melmedex.SolverManager.ServerLib;
using Xunit;

namespace LSDYNA_SolverManager_Proxy.Tests
{
    public class LSDYNAProxyTests
    {
        [Fact]
        public void ProxyIsNamedLSDYNAAndHandsOnItsOwnSettingsAndOptions()
        {
            var proxy = new LSDYNAProxy();

            Assert.Equal("LS-DYNA", proxy.Name);
            Assert.IsType<LSDYNASolverSettings>(proxy.Settings);
            Assert.IsType<LSDYNASolverOptions>(proxy.Options);
        }

        [Fact]
        public void LoadedProxyAnswersItsFiveCapabilities()
        {
            var proxy = new LSDYNAProxy();
            // Load comes before Capabilities is read, matching the order the example host uses.
            proxy.Load(new SMCAERep());
            SolverCapabilities capabilities = proxy.Capabilities;

            Assert.Equal(SolverDimension.ThreeD, capabilities.Dimension);
            Assert.Equal(SolverDomain.Explicit, capabilities.Domain);
            Assert.Equal(SolverDataType.Mesh, capabilities.InData);
            Assert.Equal(SolverDataType.Results, capabilities.OutData);
            Assert.Equal(SolverPhysics.Structural, capabilities.Physics);
        }

        [Fact]
        public void OptionsAnswerTheHostsCallsWithoutThrowing()
        {
            SolverSettings options = new LSDYNAProxy().Options;

            // "Any" names no property at all. Options still answers true, Toggle and null outputs,
            // so the host's per-property calls on it never throw.
            Assert.True(options.AllowDisplay("Any"));
            Assert.True(options.AllowEdit("Any"));
            Assert.True(options.IsValid("Any"));
            Assert.Equal(PropertyItemStyles.Toggle, options.GetType("Any"));
            options.GetPredefinedStrings("Any", out string[] strings, out uint[] values);
            Assert.Null(strings);
            Assert.Null(values);
        }
    }
}
