/*
 * Stores one chart series as a list of at most 1024 decimals, newest at index 0. Cached maximum
 * and minimum values are updated as values arrive and rescanned only when needed. All list access
 * is guarded by a per-instance lock. Changes to the attached SerieStyle are re-raised as this
 * object's own property changes with a prefixed name, so a parent listening to the series also
 * sees style edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Calvato.Windows.Forms
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Serie : PropertyChangeTrackingObject
    {
        #region Fields (10)

        private const int QueueCapacity = 1024;

        private List<decimal> values;
        private SerieStyle serieStyle;

        private object syncRoot;
        /// <summary>
        /// decimal.MinValue in max or min means "not yet known". The public getters turn it into 0,
        /// and UpdateMaxMin rescans when it sees it.
        /// </summary>
        private decimal max = decimal.MinValue;
        private decimal min = decimal.MinValue;

        #endregion Fields

        #region Constructors (1)

        public Serie()
        {
            values = new List<decimal>(QueueCapacity);
            syncRoot = new object();

            this.SerieStyle = new SerieStyle();
        }

        #endregion Constructors

        #region Properties (5)

        public decimal this[int index]
        {
            get { lock (syncRoot) return values[index]; }
        }

        public int Count
        {
            get { lock (syncRoot) return values.Count; }
        }

        public decimal MaximumValue
        {
            // Reports 0 rather than decimal.MinValue while no maximum is cached.
            get { return (max == decimal.MinValue ? 0 : max); }
        }

        public decimal MinimumValue
        {
            get { return (min == decimal.MinValue ? 0 : min); }
        }

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Appearance and Style")]
        public SerieStyle SerieStyle
        {
            get { return serieStyle; }
            set
            {
                if (serieStyle != value)
                {
                    if (serieStyle != null)
                        serieStyle.PropertyChanged -= new PropertyChangedEventHandler(serieStyle_PropertyChanged);

                    serieStyle = value;

                    if (serieStyle != null)
                        serieStyle.PropertyChanged += new PropertyChangedEventHandler(serieStyle_PropertyChanged);
                }
            }
        }

        #endregion Properties

        #region Events (2)

        public event EventHandler ValueAdded;

        public event EventHandler ValueModified;

        #endregion Events

        #region Methods (9)

        // Public Methods (4)

        public void AddValue(decimal value)
        {
            lock (syncRoot)
            {
                if (values.Count >= QueueCapacity)
                {
                    // When the list is full, the oldest value at index 1023 is dropped. If it
                    // equals a cached extreme, that extreme is rescanned from the remaining 1023
                    // values.
                    decimal removedValue = values[QueueCapacity - 1];

                    values.RemoveAt(QueueCapacity - 1);

                    if (max == removedValue)
                        max = GetMaximumValue();

                    if (min == removedValue)
                        min = GetMinimumValue();
                }

                // Inserting at 0 keeps the newest value first, which PerformanceChart draws at the
                // right edge.
                values.Insert(0, value);
                UpdateMaxMin(value);

                OnValueAdded(EventArgs.Empty);
            }
        }

        public void Clear()
        {
            lock (syncRoot)
            {
                // Resets the cache markers so the next AddValue rescans. No event is raised.
                values.Clear();
                max = decimal.MinValue;
                min = decimal.MinValue;
            }
        }

        public decimal GetAverageValue()
        {
            lock (syncRoot)
            {
                // An empty series averages to 0. For values 2, 4 and 9 the result is 15 / 3 = 5.
                if (values.Count < 1)
                    return 0;

                decimal sum = 0;
                decimal[] copy = values.ToArray();

                for (int i = 0; i < copy.Length; i++)
                    sum += copy[i];

                return (sum / copy.Length);
            }
        }

        /// <summary>
        /// Inserts count copies at index 0 without updating the max/min cache, enforcing the
        /// capacity or raising ValueAdded.
        /// </summary>
        internal void InsertValue(decimal value, int count)
        {
            lock (syncRoot)
                for (int i = 0; i < count; i++)
                    values.Insert(0, value);
        }

        public override string ToString()
        {
            return "Performance Chart Serie";
        }

        // Protected Methods (2)

        protected virtual void OnValueAdded(EventArgs e)
        {
            if (ValueAdded != null)
                ValueAdded(this, e);
        }

        protected virtual void OnValueModified(EventArgs e)
        {
            if (ValueModified != null)
                ValueModified(this, e);
        }

        // Private Methods (3)

        private decimal GetMaximumValue()
        {
            lock (syncRoot)
            {
                // Returns 0 for an empty list; otherwise the largest value, scanned over a
                // snapshot copy.
                decimal max = values.Count > 0 ? decimal.MinValue : 0;
                decimal[] copy = values.ToArray();

                for (int i = 0; i < copy.Length; i++)
                    if (max < copy[i])
                        max = copy[i];
                return max;
            }
        }

        private decimal GetMinimumValue()
        {
            lock (syncRoot)
            {
                // Returns 0 for an empty list; otherwise the smallest value.
                decimal min = values.Count > 0 ? decimal.MaxValue : 0;
                decimal[] copy = values.ToArray();

                for (int i = 0; i < copy.Length; i++)
                    if (min > copy[i])
                        min = copy[i];
                return min;
            }
        }

        private void UpdateMaxMin(decimal value)
        {
            // UpdateMaxMin runs after the new value is inserted, so a rescan here already includes
            // it.
            if (max == decimal.MinValue)
                max = GetMaximumValue();

            if (max < value)
                max = value;

            if (min == decimal.MinValue)
                min = GetMinimumValue();

            if (min > value)
                min = value;
        }

        private void serieStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A pen color change arrives from SerieStyle as "seriePen+Color" and is re-raised as
            // "Serie+SerieStyle+seriePen+Color".
            OnPropertyChanged("Serie+SerieStyle+" + e.PropertyName);
        }

        #endregion Methods
    }
}
