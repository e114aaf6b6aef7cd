using System;
using Melmedex.SolverManager.ServerLib;
using Melmedex.Core.DataModel;
using Melmedex.Core.DataSpecs;
using System.Linq.Expressions;

namespace Melmedex.SolverManager.Proxies.LSDYNA
{
    /// <summary>
    /// Serializable, so every field added to this class becomes part of its serialized state.
    /// </summary>
    [Serializable] 
    [DataEntity(Exposure = ExposureLevel.NoAccess)]
    public class LSDYNASolverOptions : SolverSettings
    {
        #region Constructor

        /// <summary>
        /// Declares no fields or properties of its own, so the overrides below answer the same way
        /// for any property name.
        /// </summary>
        public LSDYNASolverOptions()
        {}

        #endregion

        #region Spec Overrides
        /// <summary>
        /// Decides if a given property should be displayed in the GUI
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool AllowDisplay(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// Decides if a given property should be editable in the GUI
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool AllowEdit(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// Decides if the current value of a property is valid
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool IsValid(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// Additional information on how a given property should be displayed in the GUI
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override PropertyItemStyles GetType(string propertyName)
        {
            // Every property name, including unknown ones, is given the Toggle style.
            return PropertyItemStyles.Toggle;
        }

        /// <summary>
        /// Returns the currentvalue of a combobox property, based on another property
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override string GetDisplayString(string propertyName)
        {
            return base.GetDisplayString(propertyName);
        }

        /// <summary>
        /// Sets the list of string and values for a combobox property
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="strings"></param>
        /// <param name="values"></param>
        public override void GetPredefinedStrings(string propertyName, out string[] strings, out uint[] values)
        {
            // Null, not empty arrays: no property here has a combobox list, so callers receive
            // null for both outputs.
            strings = null;
            values = null;
        }

        public override string GetLocalizedString(string id)
        {
            // Looks the id up in the proxy's resource strings using their configured Culture.
            return Localization.LSDYNASolverProxyStrings.ResourceManager.GetString(id, Localization.LSDYNASolverProxyStrings.Culture);
        }

        #endregion
    }
}
