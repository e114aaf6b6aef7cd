/*
 * Reports a fixed capability profile: a three-dimensional explicit structural solver that reads a
 * mesh and writes results.
 */
using System;
using Melmedex.SolverManager.ServerLib;

namespace Melmedex.SolverManager.Proxies.LSDYNA
{
    /// <summary>
    /// Each getter returns a constant, so every instance reports identical capabilities that depend
    /// on no settings or loaded data.
    /// </summary>
    public class LSDYNACapabilities : SolverCapabilities
    {
        #region Properties
        public override SolverDimension Dimension
        {
            get { return SolverDimension.ThreeD; }
        }

        public override SolverDomain Domain
        {
            get { return SolverDomain.Explicit; }
        }

        public override SolverDataType InData
        {
            get { return SolverDataType.Mesh; }
        }

        public override SolverDataType OutData
        {
            get { return SolverDataType.Results; }
        }

        public override SolverPhysics Physics
        {
            get { return SolverPhysics.Structural; }
        }
        #endregion
    }
}
