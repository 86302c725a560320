/*
 * Assigns a context menu to a CheckedListBox only when it already holds at least MIN_ITEMS items,
 * and records the pairing per control, replacing any earlier menu for that control. Removal
 * deletes only the recorded entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Raptor.Class
{
    public class GestioneContextMenu
    {
        private Dictionary<Control, ContextMenuStrip> ht_context_menu;

        private int MIN_ITEMS = 8;

        private int GROUP_SIZE = 30;

        public GestioneContextMenu()
        {
            ht_context_menu = new Dictionary<Control, ContextMenuStrip>();
        }

        public void AddContextToCheckListBox(CheckedListBox chk, ContextMenuStrip mnu)
        {
            // With fewer than MIN_ITEMS items, nothing is assigned or recorded.
            if (chk.Items.Count >= MIN_ITEMS)
            {
                chk.ContextMenuStrip = mnu;
                if (ht_context_menu.ContainsKey(chk))
                {
                    ht_context_menu[chk] = mnu;
                } else {
                    ht_context_menu.Add(chk, mnu);
                }
            }
        }

        public void RemoveContextFromCheckListBox(CheckedListBox chk)
        {
            if (ht_context_menu.ContainsKey(chk))
            {
                ht_context_menu.Remove(chk);
            }
        }
    }
}
