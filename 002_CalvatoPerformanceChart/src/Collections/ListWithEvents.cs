using System;
using System.Collections.Generic;

namespace Calvato.Collections
{
	/// <summary>
	/// The kinds of change of a <see cref="ListWithEvents{T}"/>.
	/// </summary>
	public enum ListModification
	{
		ItemAdded,
		ItemRemoved,
		ItemsAdded,
		ItemsRemovedFromStart,
		ItemsRemovedFromMiddle,
	}

	/// <summary>
	/// Data of an event that concerns one item of a list.
	/// </summary>
	public class ListItemEventArgs : EventArgs
	{
		private int itemIndex;

		public ListItemEventArgs(int itemIndex)
		{
			this.itemIndex = itemIndex;
		}

		/// <summary>
		/// Index of the item in the list.
		/// </summary>
		public int ItemIndex { get { return itemIndex; } }
	}

	/// <summary>
	/// Data of an event raised when a list changed.
	/// </summary>
	public class ListModificationEventArgs : EventArgs
	{
		private ListModification modification;

		public ListModificationEventArgs(ListModification modification)
		{
			this.modification = modification;
		}

		/// <summary>
		/// How the list changed.
		/// </summary>
		public ListModification Modification { get { return modification; } }
	}

	/// <summary>
	/// Data of an event raised when a range of a list changed.
	/// </summary>
	public class ListRangeEventArgs : ListModificationEventArgs
	{
		private int startIndex;
		private int count;

		public ListRangeEventArgs(ListModification modification, int startIndex, int count)
			: base(modification)
		{
			this.startIndex = startIndex;
			this.count = count;
		}

		/// <summary>
		/// Index of the first changed item.
		/// </summary>
		public int StartIndex { get { return startIndex; } }

		/// <summary>
		/// Number of changed items.
		/// </summary>
		public int Count { get { return count; } }
	}

	/// <summary>
	/// A list that raises events when it or one of its items changes.
	/// </summary>
	public class ListWithEvents<T>
	{
		/// <summary>
		/// Only Add raises an event from this class. ItemModified fires only when a derived class
		/// calls OnItemModified.
		/// </summary>
		private List<T> items = new List<T>();

		/// <summary>
		/// Occurs when an item of the list was modified.
		/// </summary>
		public event EventHandler<ListItemEventArgs> ItemModified;

		/// <summary>
		/// Occurs when items were added to or removed from the list.
		/// </summary>
		public event EventHandler<ListModificationEventArgs> CollectionModified;

		public T this[int index]
		{
			get { return items[index]; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public int IndexOf(T item)
		{
			return items.IndexOf(item);
		}

		/// <summary>
		/// Adds an item at the end of the list.
		/// </summary>
		public void Add(T item)
		{
			items.Add(item);
			// The event is raised after the item is stored, so handlers can already read it at
			// Count - 1.
			OnItemAdded(new ListItemEventArgs(items.Count - 1));
		}

		/// <summary>
		/// Raises the CollectionModified event for the added item.
		/// </summary>
		protected virtual void OnItemAdded(ListItemEventArgs e)
		{
			// ItemAdded is reported as a ListRangeEventArgs with Count 1, and subscribers cast to
			// that type. Nothing is raised when there are no subscribers.
			if (null != CollectionModified)
				CollectionModified(this, new ListRangeEventArgs(ListModification.ItemAdded, e.ItemIndex, 1));
		}

		/// <summary>
		/// Raises the ItemModified event.
		/// </summary>
		protected virtual void OnItemModified(ListItemEventArgs e)
		{
			if (null != ItemModified) ItemModified(this, e);
		}
	}
}
