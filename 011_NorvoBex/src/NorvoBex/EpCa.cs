/*
 * Wraps a certificate provider and renders a web control that writes the provider's client script
 * and object markup into the page. CAInstance resolves a provider from an integer type and
 * forwards requests to it, returning empty strings when none was found. CaControl builds that
 * wrapper when CAType is assigned, saves SignInfo state next to its own view state, adds one
 * shared script block to the page head in pre-render, and writes object markup when rendering.
 * CAType must be set before pre-render and render, since both read instance, which throws until
 * assigned.
 */
using System;
using System.Text;
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace NorvoBex
{
    using StringTable = global::StringTable.StringTable;
    /// <summary>
    /// Holds the chosen type number and the provider resolved for it; the provider may be null,
    /// which each forwarding member below checks before use.
    /// </summary>
    public class CAInstance
    {
        public int CAType = 0;
        public CABase DotWeltaNoBase;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CAInstance(int CAType)
        {
            this.CAType = CAType;
            DotWeltaNoBase = AlvoRioCA.GetCAInstance(CAType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EpFileVerify_Ep(string FilePath, string Cer, string Ds)//验证签名合法性
        {
            
            // The file is opened read-only and closed right after hashing, before the verify call
            // runs.
            FileStream sChar = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
            // The algorithm is chosen by the identifier string given to Hash; the digest, as a
            // string, is what EpDataVerify receives as the data to check.
            Hash h = new Hash("1.2.840.113549.2.5");
            string MD5str = h.ComputeHashString(sChar);

            sChar.Close();
            return EpDataVerify(MD5str, Cer, Ds);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EpDataVerify(string OrgDate, string Cer, string Ds)
        {
            return StringTable.Get(3930);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ZhengShuType()
        {
            return DotWeltaNoBase == null ? "" : DotWeltaNoBase.ZhengShuType();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EpClientJS()
        {
            return DotWeltaNoBase == null ? "" : DotWeltaNoBase.EpClientJS().ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EpClientAxdName()
        {
            return DotWeltaNoBase == null ? "" : DotWeltaNoBase.EpClientAxdName();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EpClientObj()
        {
            return DotWeltaNoBase == null ? "" : DotWeltaNoBase.EpClientObj().ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetProgID()
        {
            if (DotWeltaNoBase == null)
                return "";
            string outstr = "";
            // Each ID is followed by the same separator entry, so the result ends with one: IDs a
            // and b with separator s give asbs, and an empty list gives an empty string.
            foreach (string str in DotWeltaNoBase.GetProgID())
            {
                outstr += str + StringTable.Get(171036);
            }
            return outstr;

        }
    }
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:CaControl runat=server></{0}:CaControl>")]
    public class CaControl : WebControl, INamingContainer
    {
        /// <summary>
        /// These are plain fields, not view state, so their values do not survive a postback unless
        /// they are assigned again.
        /// </summary>
        private SignProperty _data = null;
        private CAInstance _ins = null;
        private bool _useWheather = false;
        private bool _useBlue = false;
        private bool _useCustomLayOut = false;
        private bool _installCheck = false;
        [Category("Data"), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true)]
        public SignProperty SignInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Child controls are ensured before the property object is created or returned, so
                // SignInfo is usable before CreateChildControls would otherwise run.
                EnsureChildControls();
                if (_data == null)
                {
                    _data = new SignProperty(this);
                    // If tracking has already started, the new object must start too, or changes
                    // made to it now would not be saved.
                    if (IsTrackingViewState)
                    {
                        ((IStateManager)_data).TrackViewState();
                    }
                }
                return _data;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void LoadViewState(object savedState)
        {
            if (savedState != null)
            {
                // Slot 0 holds the control's own state and slot 1 the SignInfo state, matching the
                // array SaveViewState writes; the two must keep the same order.
                object[] array = (object[])savedState;
                if (array[0] != null) base.LoadViewState(array[0]);
                if (array[1] != null) ((IStateManager)SignInfo).LoadViewState(array[1]);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override object SaveViewState()
        {
            object baseState = base.SaveViewState();
            // The SignInfo getter creates the object when missing, so its state is always saved in
            // slot 1.
            object dictState = (SignInfo != null) ? ((IStateManager)SignInfo).SaveViewState() : null;
            object[] state = new object[2];
            state[0] = baseState;
            state[1] = dictState;
            return state;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void TrackViewState()
        {
            base.TrackViewState();
            if (SignInfo != null) ((IStateManager)SignInfo).TrackViewState();
        }
        public CAInstance instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // _ins is not kept in view state, so the instance exists only after the CAType
                // setter has run in the current request.
                if (_ins == null)
                {
                    throw new Exception(StringTable.Get(171042));
                }
                return _ins;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ins = value;
            }
        }
        [Browsable(true), Category("Data")]
        public int CAType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reading the type before it was ever assigned throws instead of returning a
                // default.
                if (this.ViewState[StringTable.Get(171060)] == null)
                {
                    throw new Exception(StringTable.Get(171088));
                }
                return Convert.ToInt32(this.ViewState[StringTable.Get(171060)]);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting the type replaces the wrapper and stores the type in view state; the
                // getter reads the stored value, not the wrapper.
                instance = new CAInstance(value);
                this.ViewState[StringTable.Get(171060)] = instance.CAType;
            }
        }
        [Browsable(true), Category("Data")]
        public bool UseWhite
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _useWheather = value;
            }
        }
        [Browsable(true), Category("Data")]
        public bool UseBlue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _useBlue = value;
            }
        }
        [Category("Data"), Browsable(true)]
        public bool UseCustomLayOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _useCustomLayOut;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _useCustomLayOut = value;
            }
        }
        [Browsable(true), Category("Data")]
        public bool InstallCheck
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _installCheck;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _installCheck = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getWheatherDiv()
        {
            string output = StringTable.Get(171116);
            return output;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getBanben()
        {
            string banben = StringTable.Get(171296);
            return banben;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getUseBlue()
        {
            string blue = StringTable.Get(171540);
            return blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string strShowUrl = StringTable.Get(173620);
            // A header control with this ID shows the block was already added, so with several
            // controls on a page only the first to pre-render writes it; Page.Header must exist.
            if (this.Page.Header.FindControl(strShowUrl) != null) return;
            StringBuilder Client = new StringBuilder(StringTable.Get(173632));
            //客户端调用部分
            Client.AppendLine(StringTable.Get(173728));
            Client.AppendLine(StringTable.Get(173922));
            Client.AppendLine(StringTable.Get(173986));
            Client.AppendLine(StringTable.Get(174024));
            Client.AppendLine(StringTable.Get(174060));
            Client.AppendLine(StringTable.Get(174106));
            Client.AppendLine(StringTable.Get(174250));
            Client.AppendLine(StringTable.Get(174414));
            Client.AppendLine(StringTable.Get(174774) + instance.CAType + StringTable.Get(174834));
            Client.AppendLine(StringTable.Get(174842));
            Client.AppendLine(StringTable.Get(175010));
            Client.AppendLine(StringTable.Get(175144));
            Client.AppendLine(StringTable.Get(175298));
            // With InstallCheck on, the joined ProgID list, separator after each ID included, is
            // placed inside the script.
            if (InstallCheck) Client.AppendLine(StringTable.Get(175456) + instance.GetProgID() + StringTable.Get(175666));

            string clientJS = instance.EpClientJS();
            // The provider script's placeholder entry becomes this control's ClientID plus a
            // suffix, so the shared block refers to the first control that pre-renders.
            clientJS = clientJS.Replace(StringTable.Get(176000), this.ClientID + StringTable.Get(2904));
            Client.Append(clientJS);

            if (_useWheather) Client.Append(getWheatherDiv());

            Client.Append(StringTable.Get(176014));
            // A web resource reference is added only when the provider names a resource; its URL
            // is resolved against this control's type.
            if (instance.EpClientAxdName() != "")
            {
                Client.AppendFormat(StringTable.Get(176040), this.Page.ClientScript.GetWebResourceUrl(this.GetType(), instance.EpClientAxdName()));
            }

            Literal l = new Literal();
            l.ID = strShowUrl;
            // The provider's leading script precedes the assembled block, and the literal's ID is
            // what the early-return check above searches for.
            l.Text = instance.DotWeltaNoBase.EpClientJS4JS() + Client.ToString();
            this.Page.Header.Controls.Add(l);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RenderContents(HtmlTextWriter output)
        {
            // The application path plus a fixed suffix sits between two fixed fragments ahead of
            // the provider's object markup.
            string applicationPath = System.Web.HttpContext.Current.Request.ApplicationPath + StringTable.Get(176144);
            StringBuilder Client = new StringBuilder(StringTable.Get(176186) + applicationPath + StringTable.Get(176398));

            Client.Append(instance.EpClientObj());

            // Adding the builder to strings uses its text; the first extra fragment follows only
            // when UseWhite was set, the second only when UseBlue was set.
            string colorTable = Client + (_useWheather ? getBanben() : "") + (_useBlue ? getUseBlue() : "");
            output.Write(StringTable.Get(176424) + colorTable + StringTable.Get(176438));

            base.RenderContents(output);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CreateChildControls()
        {
            // With UseCustomLayOut set, SignInfo generates no controls and only the base creation
            // runs.
            if (!_useCustomLayOut)
            {
                SignInfo.GenControl();
            }
            base.CreateChildControls();
        }
    }
}
