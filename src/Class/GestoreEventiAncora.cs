/*
 * Keeps at most one managed handler per control and event name, so calling a Set_ method again
 * replaces the earlier handler instead of stacking a second one. It also stores named parameters
 * per control. A dictionary maps each control to a GestoreEventiControllo, whose own dictionary
 * maps an event-name string to the exact delegate instance that was subscribed. Each Set_ method
 * detaches and forgets any delegate already stored under its name, stores the new one, then
 * subscribes the stored instance. The matching UnSet_ method detaches and forgets it. Other
 * subscriptions to the same events are not tracked here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Raptor.MyUserControls;

using CoreLib.Class.Utils;


namespace Raptor.Class
{
    /// <summary>
    /// Per-control record with one entry per event name. Several events of one control share it,
    /// e.g. a TextBox can hold both a "TextChanged" and a "LostFocus" entry.
    /// </summary>
    internal class GestoreEventiControllo
    {
      /// <summary>
      /// Values are typed object so that EventHandler, ItemCheckEventHandler, MouseEventHandler and
      /// DataGridViewCellEventHandler delegates fit one dictionary. Each method casts back to the
      /// type it stored under that key.
      /// </summary>
      public Dictionary<string, object> eventi_controllo = new Dictionary<string, object>();
      public GestoreEventiControllo() { }
  }


    public class GestoreEventi
    {
        /// <summary>
        /// Keyed by control reference. A record is created on the first Set_ for a control, and
        /// UnSet_ methods remove only entries inside it, never the record itself.
        /// </summary>
        private Dictionary<Control, GestoreEventiControllo> eventi;
        /// <summary>
        /// Named values keyed by control and parameter name, filled by AddParametro and read by
        /// GetParametro. It is separate from the event records.
        /// </summary>
        private DHash parametri;

      
        /*
        * COSTRUTTORE 
        */
        public GestoreEventi()
        {
            eventi = new Dictionary<Control, GestoreEventiControllo>();
            parametri = new DHash();
        }

        public void AddParametro(Control c, string nomeParametro, object valore)
        {
            parametri.Add(c, nomeParametro, valore);
        }

        public object GetParametro(Control c, string nomeParametro, object default_value = null)
        {
            object app_rit = parametri.Get(c, nomeParametro);
            // A stored null and a missing parameter look the same. After AddParametro(c, "x",
            // null), GetParametro(c, "x", 5) returns 5.
            if (app_rit == null)
            {
                return default_value;
            }
            return app_rit;
        }

        // ITEMCHECK

        public void Set_ItemCheckEventHandler(CheckedListBox c, ItemCheckEventHandler h)
        {
            // The control already has a record; only an existing ItemCheck entry needs replacing.
            if (eventi.ContainsKey(c))
            {


              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("ItemCheck"))
              {
                // Detach before removing the entry. Once the entry is gone, the delegate instance
                // needed for -= is lost, and the old handler would keep firing next to the new
                // one.
                c.ItemCheck -= (ItemCheckEventHandler)app_gec.eventi_controllo["ItemCheck"];
                app_gec.eventi_controllo.Remove("ItemCheck");
              }
              // Wraps h in a fresh delegate, so the stored instance is distinct from h itself, and
              // a later -= with it removes only this subscription. If h is null, building the
              // wrapper throws after the old handler has already been detached.
              app_gec.eventi_controllo.Add("ItemCheck", new ItemCheckEventHandler(h.Invoke));
            }
            else
            {
              // First managed event for this control: create its record before adding the entry.
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("ItemCheck", new ItemCheckEventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            // Reads the entry back from eventi, so both branches subscribe the same stored
            // instance. Calling this twice with the same h therefore still leaves a single managed
            // subscription.
            c.ItemCheck += (ItemCheckEventHandler)eventi[c].eventi_controllo["ItemCheck"];

        }

        /// <summary>
        /// Has no effect when the control has no record or no ItemCheck entry, so it can be called
        /// before any Set_ or more than once.
        /// </summary>
        public void UnSet_ItemCheckEventHandler(CheckedListBox c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("ItemCheck"))
              {
                c.ItemCheck -= (ItemCheckEventHandler)app_gec.eventi_controllo["ItemCheck"];
                app_gec.eventi_controllo.Remove("ItemCheck");
              }
            }
        }

        //SELECTEDINDEXCHANGED
        public void Set_SelectedIndexChanged(ComboBox c, EventHandler h)
        {
            // Same detach, store, subscribe steps as Set_ItemCheckEventHandler, using EventHandler
            // and the "SelectedIndexChanged" key.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("SelectedIndexChanged"))
              {
                c.SelectedIndexChanged -= (EventHandler)app_gec.eventi_controllo["SelectedIndexChanged"];
                app_gec.eventi_controllo.Remove("SelectedIndexChanged");
              }
              app_gec.eventi_controllo.Add("SelectedIndexChanged", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("SelectedIndexChanged", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.SelectedIndexChanged += (EventHandler)eventi[c].eventi_controllo["SelectedIndexChanged"];

        }

        public void UnSet_SelectedIndexChanged(ComboBox c)
        {
            // Without a record or entry there is nothing to detach, and the call does nothing.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("SelectedIndexChanged"))
              {
                c.SelectedIndexChanged -= (EventHandler)app_gec.eventi_controllo["SelectedIndexChanged"];
                app_gec.eventi_controllo.Remove("SelectedIndexChanged");
              }
 
            }
        }

        public void Set_SelectedIndexChanged(CheckedListBox c, EventHandler h)
        {
            // CheckedListBox derives from ListBox, so a CheckedListBox argument picks this
            // overload. The shared "SelectedIndexChanged" key never collides because entries live
            // in each control's own record.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("SelectedIndexChanged"))
              {
                c.SelectedIndexChanged -= (EventHandler)app_gec.eventi_controllo["SelectedIndexChanged"];
                app_gec.eventi_controllo.Remove("SelectedIndexChanged");
              }
              app_gec.eventi_controllo.Add("SelectedIndexChanged", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("SelectedIndexChanged", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.SelectedIndexChanged += (EventHandler)eventi[c].eventi_controllo["SelectedIndexChanged"];

        }

        public void UnSet_SelectedIndexChanged(CheckedListBox c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("SelectedIndexChanged"))
              {
                c.SelectedIndexChanged -= (EventHandler)app_gec.eventi_controllo["SelectedIndexChanged"];
                app_gec.eventi_controllo.Remove("SelectedIndexChanged");

              }
            }
        }

        public void Set_SelectedIndexChanged(ListBox c, EventHandler h)
        {
            // ListBox overload of the same replace-then-subscribe steps.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("SelectedIndexChanged"))
              {
                c.SelectedIndexChanged -= (EventHandler)app_gec.eventi_controllo["SelectedIndexChanged"];
                app_gec.eventi_controllo.Remove("SelectedIndexChanged");
              }
              app_gec.eventi_controllo.Add("SelectedIndexChanged", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("SelectedIndexChanged", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.SelectedIndexChanged += (EventHandler)eventi[c].eventi_controllo["SelectedIndexChanged"];

        }

        public void UnSet_SelectedIndexChanged(ListBox c)
        {
            // Detaches only the instance stored by Set_SelectedIndexChanged for this ListBox.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("SelectedIndexChanged"))
              {
                c.SelectedIndexChanged -= (EventHandler)app_gec.eventi_controllo["SelectedIndexChanged"];
                app_gec.eventi_controllo.Remove("SelectedIndexChanged");
              }
            }
        }

        //CHECKEDCHANGED
        public void Set_CheckedChanged(CheckBox c, EventHandler h)
        {
            // CheckBox and RadioButton overloads both use the "CheckedChanged" key, each inside
            // its own control's record.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("CheckedChanged"))
              {
                c.CheckedChanged -= (EventHandler)app_gec.eventi_controllo["CheckedChanged"];
                app_gec.eventi_controllo.Remove("CheckedChanged");
              }
              app_gec.eventi_controllo.Add("CheckedChanged", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("CheckedChanged", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.CheckedChanged += (EventHandler)eventi[c].eventi_controllo["CheckedChanged"];

        }

        public void UnSet_CheckedChanged(CheckBox c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("CheckedChanged"))
              {
                c.CheckedChanged -= (EventHandler)app_gec.eventi_controllo["CheckedChanged"];
                app_gec.eventi_controllo.Remove("CheckedChanged");
              }
            }
        }

        public void Set_CheckedChanged(RadioButton c, EventHandler h)
        {
            // RadioButton overload; same order of detach, store, then subscribe.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("CheckedChanged"))
              {
                c.CheckedChanged -= (EventHandler)app_gec.eventi_controllo["CheckedChanged"];
                app_gec.eventi_controllo.Remove("CheckedChanged");
              }
              app_gec.eventi_controllo.Add("CheckedChanged", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("CheckedChanged", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.CheckedChanged += (EventHandler)eventi[c].eventi_controllo["CheckedChanged"];

        }

        public void UnSet_CheckedChanged(RadioButton c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("CheckedChanged"))
              {
                c.CheckedChanged -= (EventHandler)app_gec.eventi_controllo["CheckedChanged"];
                app_gec.eventi_controllo.Remove("CheckedChanged");
              }
            }
        }

        //VALUECHANGEDEVENT
        public void Set_ChangeValueEvent(QTrackBar c, EventHandler h)
        {
            // QTrackBar's ChangeValueEvent is handled as an EventHandler. Its "ChangeValueEvent"
            // key is separate from the "ValueChanged" key used for NumericUpDown.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("ChangeValueEvent"))
              {
                c.ChangeValueEvent -= (EventHandler)app_gec.eventi_controllo["ChangeValueEvent"];
                app_gec.eventi_controllo.Remove("ChangeValueEvent");
              }
              app_gec.eventi_controllo.Add("ChangeValueEvent", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("ChangeValueEvent", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.ChangeValueEvent += (EventHandler)eventi[c].eventi_controllo["ChangeValueEvent"];

        }

        public void UnSet_ChangeValueEvent(QTrackBar c)
        {
            // Removes the managed ChangeValueEvent handler, if any, from this QTrackBar.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("ChangeValueEvent"))
              {
                c.ChangeValueEvent -= (EventHandler)app_gec.eventi_controllo["ChangeValueEvent"];
                app_gec.eventi_controllo.Remove("ChangeValueEvent");
              }
            }
        }

        //VALUECHANGED

        public void Set_ValueChanged(NumericUpDown c, EventHandler h)
        {
            // NumericUpDown ValueChanged, managed under the "ValueChanged" key.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("ValueChanged"))
              {
                c.ValueChanged -= (EventHandler)app_gec.eventi_controllo["ValueChanged"];
                app_gec.eventi_controllo.Remove("ValueChanged");
              }
              app_gec.eventi_controllo.Add("ValueChanged", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("ValueChanged", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.ValueChanged += (EventHandler)eventi[c].eventi_controllo["ValueChanged"];

        }

        public void UnSet_ValueChanged(NumericUpDown c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("ValueChanged"))
              {
                c.ValueChanged -= (EventHandler)app_gec.eventi_controllo["ValueChanged"];
                app_gec.eventi_controllo.Remove("ValueChanged");
              }
            }
        }

        public void Set_TextChanged(TextBox c, EventHandler h)
        {
            // TextBox TextChanged, managed under the "TextChanged" key.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("TextChanged"))
              {
                c.TextChanged -= (EventHandler)app_gec.eventi_controllo["TextChanged"];
                app_gec.eventi_controllo.Remove("TextChanged");
              }
              app_gec.eventi_controllo.Add("TextChanged", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("TextChanged", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.TextChanged += (EventHandler)eventi[c].eventi_controllo["TextChanged"];

        }

        public void UnSet_TextChanged(TextBox c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("TextChanged"))
              {
                c.TextChanged -= (EventHandler)app_gec.eventi_controllo["TextChanged"];
                app_gec.eventi_controllo.Remove("TextChanged");
              }
            }
        }
        //LOSTFOCUS
        public void Set_LostFocus(Control c, EventHandler h)
        {
            // Accepts any Control, so a "LostFocus" entry can sit in the same record as a
            // type-specific entry such as "TextChanged".
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("LostFocus"))
              {
                c.LostFocus -= (EventHandler)app_gec.eventi_controllo["LostFocus"];
                app_gec.eventi_controllo.Remove("LostFocus");
              }
              app_gec.eventi_controllo.Add("LostFocus", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("LostFocus", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.LostFocus += (EventHandler)eventi[c].eventi_controllo["LostFocus"];

        }

        public void UnSet_LostFocus(Control c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("LostFocus"))
              {
                c.LostFocus -= (EventHandler)app_gec.eventi_controllo["LostFocus"];
                app_gec.eventi_controllo.Remove("LostFocus");
              }
            }
        }
        //CLICK
        public void Set_Click(Control c, EventHandler h)
        {
            // Click for any Control. Its "Click" entry coexists with other entries in the
            // control's record.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("Click"))
              {
                c.Click -= (EventHandler)app_gec.eventi_controllo["Click"];
                app_gec.eventi_controllo.Remove("Click");
              }
              app_gec.eventi_controllo.Add("Click", new EventHandler(h.Invoke));
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              app_gec.eventi_controllo.Add("Click", new EventHandler(h.Invoke));
                eventi.Add(c, app_gec);
            }
            c.Click += (EventHandler)eventi[c].eventi_controllo["Click"];

        }

        public void UnSet_Click(Control c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("Click"))
              {
                c.Click -= (EventHandler)app_gec.eventi_controllo["Click"];
                app_gec.eventi_controllo.Remove("Click");
              }
            }
        }

        //CELL VALUE CHANGED
        public void Set_CellValueChanged(DataGridView c, DataGridViewCellEventHandler h)
        {
            // Unlike the EventHandler methods, h is stored as given rather than wrapped, so the
            // later -= removes one occurrence of h itself from the invocation list.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("CellValueChanged"))
              {
                c.CellValueChanged -= (DataGridViewCellEventHandler)app_gec.eventi_controllo["CellValueChanged"];
                app_gec.eventi_controllo.Remove("CellValueChanged");
              }
              app_gec.eventi_controllo.Add("CellValueChanged", h);
            }
            else
            {
              GestoreEventiControllo app_gec = new GestoreEventiControllo();
              // A null h is stored as a null entry; adding or removing null on the event changes
              // nothing, so the control is left with no managed handler.
              app_gec.eventi_controllo.Add("CellValueChanged", h);
                eventi.Add(c, app_gec);
            }
            c.CellValueChanged += (DataGridViewCellEventHandler)eventi[c].eventi_controllo["CellValueChanged"];
        }

        public void UnSet_CellValueChanged(DataGridView c)
        {
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("CellValueChanged"))
              {
                c.CellValueChanged -= (DataGridViewCellEventHandler)app_gec.eventi_controllo["CellValueChanged"];
                app_gec.eventi_controllo.Remove("CellValueChanged");
              }
            }
        }

        //MOUESEDOWN
        public void Set_MouseDown(Control c, MouseEventHandler h)
        {
        // MouseDown also stores h directly, without a wrapper delegate.
        if (eventi.ContainsKey(c))
        {
           GestoreEventiControllo app_gec = eventi[c];
           if (app_gec.eventi_controllo.ContainsKey("MouseDown"))
           {
               c.MouseDown -= (MouseEventHandler)app_gec.eventi_controllo["MouseDown"];
               app_gec.eventi_controllo.Remove("MouseDown");
           }
           
           app_gec.eventi_controllo.Add("MouseDown",h);

        }
        else
        {
            GestoreEventiControllo app_gec = new GestoreEventiControllo();
            app_gec.eventi_controllo.Add("MouseDown", h);
            eventi.Add(c, app_gec);
        }
        // Subscribes the instance stored under "MouseDown", whichever branch created it.
        c.MouseDown += (MouseEventHandler)eventi[c].eventi_controllo["MouseDown"];

        }

        public void UnSet_MouseDown(Control c)
        {
            // Has no effect if MouseDown was never set through this class for the control.
            if (eventi.ContainsKey(c))
            {
              GestoreEventiControllo app_gec = eventi[c];
              if (app_gec.eventi_controllo.ContainsKey("MouseDown"))
              {
                c.MouseDown -= (MouseEventHandler)app_gec.eventi_controllo["MouseDown"];
                app_gec.eventi_controllo.Remove("MouseDown");
              }
            }
        }

    }
}
