using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.CompilerServices;

namespace NorvoBex
{
    /// <summary>
    /// CaControl's inner property (SignInfo): a bag of the names and values written on the page as
    /// &lt;SignInfo name="value" ... /&gt;, kept in the control's view state. GenControl puts each
    /// one into the CaControl as a hidden field, the name as its ID, for the page script to fill
    /// or read; a value set after that goes into its field as well.
    /// </summary>
    public class SignProperty : IStateManager, IAttributeAccessor
    {
        private CaControl _owner;
        private StateBag _bag = new StateBag(true);
        private bool _generated = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SignProperty(CaControl owner)
        {
            _owner = owner;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GenControl()
        {
            _generated = true;
            foreach (string key in _bag.Keys)
            {
                GenField(key);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenField(string key)
        {
            HiddenField field = null;
            foreach (Control c in _owner.Controls)
            {
                if (string.Equals(c.ID, key, StringComparison.OrdinalIgnoreCase)) field = c as HiddenField;
            }
            if (field == null)
            {
                field = new HiddenField();
                field.ID = key;
                _owner.Controls.Add(field);
            }
            field.Value = Convert.ToString(_bag[key]);
        }

        string IAttributeAccessor.GetAttribute(string key)
        {
            return Convert.ToString(_bag[key]);
        }

        void IAttributeAccessor.SetAttribute(string key, string value)
        {
            _bag[key] = value;
            if (_generated) GenField(key);
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return ((IStateManager)_bag).IsTrackingViewState; }
        }

        void IStateManager.LoadViewState(object state)
        {
            ((IStateManager)_bag).LoadViewState(state);
        }

        object IStateManager.SaveViewState()
        {
            return ((IStateManager)_bag).SaveViewState();
        }

        void IStateManager.TrackViewState()
        {
            ((IStateManager)_bag).TrackViewState();
        }
    }
}
