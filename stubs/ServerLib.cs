// Stand-in for the Melmedex Solver Manager host's ServerLib: only the members the LS-DYNA proxy uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using Melmedex.Core.DataSpecs;

namespace Melmedex.SolverManager.ServerLib
{
    public enum SolverDimension { ThreeD }

    public enum SolverDomain { Explicit }

    public enum SolverDataType { Mesh, Results }

    public enum SolverPhysics { Structural }

    /// <summary>
    /// The host's CAE model, handed to a proxy through Load.
    /// </summary>
    public class SMCAERep
    {
    }

    public abstract class SolverCapabilities
    {
        public abstract SolverDimension Dimension { get; }
        public abstract SolverDomain Domain { get; }
        public abstract SolverDataType InData { get; }
        public abstract SolverDataType OutData { get; }
        public abstract SolverPhysics Physics { get; }
    }

    public abstract class SolverProxy
    {
        public abstract string Name { get; }
        public abstract SolverCapabilities Capabilities { get; }
        public abstract SolverSettings Settings { get; }
        public abstract SolverSettings Options { get; }
        public abstract void Load(SMCAERep caeRep);
    }

    [Serializable]
    public abstract class SolverSettings : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public abstract bool AllowDisplay(string propertyName);
        public abstract bool AllowEdit(string propertyName);
        public abstract bool IsValid(string propertyName);
        public abstract PropertyItemStyles GetType(string propertyName);
        public abstract void GetPredefinedStrings(string propertyName, out string[] strings, out uint[] values);
        public abstract string GetLocalizedString(string id);

        /// <summary>
        /// Returns the named property's current value as text.
        /// </summary>
        public virtual string GetDisplayString(string propertyName)
        {
            return Convert.ToString(GetType().GetProperty(propertyName)?.GetValue(this), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores the value and, when it changed, raises PropertyChanged with the property's name.
        /// </summary>
        protected void SetPropertyAndFireEvent<T>(ref T field, T value, Expression<Func<T>> property)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
        }
    }
}
