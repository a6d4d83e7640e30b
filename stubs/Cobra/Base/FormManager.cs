// Stand-in for the maker's framework (Cobra): the base forms' form manager component
// (header commands: refresh and change log of the current record).
using System;
using System.ComponentModel;

namespace Cobra.Base
{
    public class FormManager : Component
    {
        private EventHandler formRefresh;
        private EventHandler formChangeLog;

        /// <summary>Raised when the user asks the form to reload its data.</summary>
        public event EventHandler FormRefresh
        {
            add { formRefresh += value; OnCommandsChanged(); }
            remove { formRefresh -= value; OnCommandsChanged(); }
        }

        /// <summary>Raised when the user asks for the change log of the current record.</summary>
        public event EventHandler FormChangeLog
        {
            add { formChangeLog += value; OnCommandsChanged(); }
            remove { formChangeLog -= value; OnCommandsChanged(); }
        }

        internal event EventHandler CommandsChanged;

        public bool HasRefresh { get { return formRefresh != null; } }
        public bool HasChangeLog { get { return formChangeLog != null; } }

        public void PerformRefresh()
        {
            if (formRefresh != null) formRefresh(this, EventArgs.Empty);
        }

        public void PerformChangeLog()
        {
            if (formChangeLog != null) formChangeLog(this, EventArgs.Empty);
        }

        private void OnCommandsChanged()
        {
            if (CommandsChanged != null) CommandsChanged(this, EventArgs.Empty);
        }
    }
}
