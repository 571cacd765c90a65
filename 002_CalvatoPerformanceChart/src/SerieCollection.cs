/*
 * Forwards each added series' value-added and value-modified events as an item-modified
 * notification carrying that series' current index.
 */
using System;

using Calvato.Collections;

namespace Calvato.Windows.Forms
{
	public class SerieCollection : ListWithEvents<Serie>
	{
		protected override void OnItemAdded(ListItemEventArgs e)
		{
			base.OnItemAdded(e);

			this[e.ItemIndex].ValueAdded += new System.EventHandler(serieCollection_ValueAddedModified);
			this[e.ItemIndex].ValueModified += new System.EventHandler(serieCollection_ValueAddedModified);
		}

		private void serieCollection_ValueAddedModified(object sender, EventArgs e)
		{
			Serie serie = sender as Serie;

			if (null == serie) return;

			// The index is looked up on each event because it shifts as items move, and a sender
			// that is not in the list is ignored.
			int serieIndex = this.IndexOf(serie);
			if (serieIndex < 0) return;

			base.OnItemModified(new ListItemEventArgs(serieIndex));
		}
	}
}
