/*
 * Presents a solver to the manager under a fixed name, with one settings object, one options
 * object and one capabilities object. All three are created once in the constructor and handed out
 * unchanged by the properties, while Load just stores the given SMCAERep.
 */
using System;
using Melmedex.SolverManager.ServerLib;


namespace Melmedex.SolverManager.Proxies.LSDYNA
{
    public class LSDYNAProxy : SolverProxy
    {
        private string _name;
        private SolverSettings _settings;
        /// <summary>
        /// Settings and Options hold separate instances of two different settings types, so edits
        /// made through one never reach the other.
        /// </summary>
        private SolverSettings _options;
        private LSDYNACapabilities _capabilities;
        private SMCAERep _caeRep;
        
        public LSDYNAProxy()
        {
            _name = "LS-DYNA";
            _settings = new LSDYNASolverSettings();
            _options = new LSDYNASolverOptions();
            _capabilities = new LSDYNACapabilities();
        }
        #region Properties
        public override SolverCapabilities Capabilities
        {
            get { return _capabilities; }
        }

        public override void Load(SMCAERep caeRep)
        {
            _caeRep = caeRep;
        }

        public override string Name
        {
            get { return _name; }
        }
        public override SolverSettings Settings
        {
            get
            {
                return _settings;
            }
        }
        public override SolverSettings Options
        {
            get
            {
                return _options;
            }
        }
        #endregion

    }

}
