using System;
using Melmedex.SolverManager.ServerLib;

namespace Melmedex.SolverManager.Proxies.LSDYNA
{
    public class LSDYNACapabilities : SolverCapabilities
    {
        #region Properties
        public override SolverDimension Dimension
        {
            get { throw new System.NotImplementedException("The method or operation is not implemented."); }
        }

        public override SolverDomain Domain
        {
            get { return SolverDomain.Explicit; }
        }

        public override SolverDataType InData
        {
            get { throw new System.NotImplementedException("The method or operation is not implemented."); }
        }

        public override SolverDataType OutData
        {
            get { throw new System.NotImplementedException("The method or operation is not implemented."); }
        }

        public override SolverPhysics Physics
        {
            get { return SolverPhysics.Structural; }
        }
        #endregion
    }
}
