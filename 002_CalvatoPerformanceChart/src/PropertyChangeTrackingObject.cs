using System;
using System.ComponentModel;

namespace Calvato.Windows.Forms
{
	/// <summary>
	/// Base class for object that have to implement change tracking.
	/// </summary>
	[Serializable]
	public abstract class PropertyChangeTrackingObject : INotifyPropertyChanged
	{
		#region <<Public events>>
		/// <summary>
		/// Occurs when a property of the object changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		#region <<Protected implementation>>
		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Property name causing the event.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Raised only when a handler is attached; with no subscribers the event is null and
			// invoking it would throw a NullReferenceException.
			if (null != PropertyChanged) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
