using System;
using Melmedex.SolverManager.ServerLib;
using Melmedex.Core.DataModel;
using Melmedex.Core.DataSpecs;

namespace Melmedex.SolverManager.Proxies.LSDYNA
{
    /// <summary>
    /// LSDYNASolverSettings proxy control
    /// </summary>
    [Serializable] 
    [DataEntity(Exposure = ExposureLevel.NoAccess)]
    public class LSDYNASolverSettings : SolverSettings
    {
        /// <summary>
        /// Only the constructor writes these fields directly; the property setters go through the
        /// base helper so that a change event is fired.
        /// </summary>
        private int numberOfSteps;
        private int currentStepNumber;
        private double stepEndTime;

        #region Constructor

        /// <summary>
        /// Constructor: sets the values for all properties to default.
        /// </summary>
        public LSDYNASolverSettings()
        {
            // Defaults are one step, current step 1 and end time 1.0; each of them passes the
            // positive-value checks in IsValid.
            numberOfSteps = 1;
            currentStepNumber = 1;
            stepEndTime = 1.0;
           
        }

        #endregion

        #region Spec Overrides

        /// <summary>
        /// Returns if the specified spec can be displayed
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool AllowDisplay(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// Returns if the specified spec can be editable
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool AllowEdit(string propertyName)
        {

            return true;
        }

        /// <summary>
        /// Returns if the specified spec is valid
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool IsValid(string propertyName)
        {
            // Names are compared exactly and case-sensitively against the property names, and any
            // other name falls through to true. Zero and negative values are rejected.
            if(propertyName == "NumberOfSteps")
            {
                if(this.numberOfSteps <= 0)
                {
                    return false;
                }
            }
            else if(propertyName == "CurrentStepNumber")
            {
                if (this.currentStepNumber <= 0)
                {
                    return false;
                }
            }
            else if(propertyName == "StepEndTime")
            {
                // An end time of 0.0 is invalid, while any positive value such as 0.001 passes.
                if (this.stepEndTime <= 0.0)
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Returns the type of control needed for the specified spec
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override PropertyItemStyles GetType(string propertyName)
        {
            // Only these three names get a numeric style; every other name falls back to Toggle.
            if(propertyName == "NumberOfSteps" || propertyName == "CurrentStepNumber" || propertyName == "StepEndTime" )
            {
                return PropertyItemStyles.Integer | PropertyItemStyles.Float;
            }

            return PropertyItemStyles.Toggle;
        }

        /// <summary>
        /// Returns the specified value of a specified combobox.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override string GetDisplayString(string propertyName)
        {
            return base.GetDisplayString(propertyName);
        }

        /// <summary>
        /// Returns a list of strings and values for a given combobox
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="strings"></param>
        /// <param name="values"></param>
        public override void GetPredefinedStrings(string propertyName, out string[] strings, out uint[] values)
        {

            // No property here has a combobox list, so both outputs are null for every name.
            strings = null;
            values = null;
        }
        public override string GetLocalizedString(string id)
        {
            return Localization.LSDYNASolverProxyStrings.ResourceManager.GetString(id, Localization.LSDYNASolverProxyStrings.Culture);
        }
        #endregion

        #region SolverSettings

        #region StepControl

        [Spec(Exposure = ExposureLevel.NoAccess,
              Label = "ID_NumberOfSteps",
              Group = "ID_StepControls")]
        public int NumberOfSteps
        {
            get { return numberOfSteps; }
            set
            {
                // The field is passed by ref so the base helper does the assignment, and the
                // lambda identifies the property without a string literal.
                base.SetPropertyAndFireEvent<int>(ref this.numberOfSteps, value, () => this.NumberOfSteps);
            }
        }
        [Spec(Exposure = ExposureLevel.NoAccess,
              Label = "ID_CurrentStepNumber",
              Group = "ID_StepControls")]
        public int CurrentStepNumber
        {
            get { return currentStepNumber; }
            set
            {
                base.SetPropertyAndFireEvent<int>(ref this.currentStepNumber, value, () => this.CurrentStepNumber);
            }
        }
        [Spec(Exposure = ExposureLevel.NoAccess,
              Label = "ID_StepEndTime",
              Group = "ID_StepControls")]
        public double StepEndTime
        {
            get { return stepEndTime; }
            set
            {
                base.SetPropertyAndFireEvent<double>(ref this.stepEndTime, value, () => this.StepEndTime);
            }
        }
        #endregion

        #endregion
    }
}
