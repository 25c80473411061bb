// Stand-in for the host framework, which is not here: the dialog and control bases that the dialogs derive
// from, the message box, the business loader and the system repository, with only the members they call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Duzon.Fuzzy.Windows.UI.Forms;
using Duzon.Interface.Business;

namespace Duzon.Fuzzy.Windows.UI.Forms
{
    public class DzSpDialog : Form
    {
        protected Panel panel_비즈니스버튼영역 = new Panel();

        public DzSpDialog()
        {
            Controls.Add(panel_비즈니스버튼영역);
            // The dialog sees its keys before the field that has the focus.
            KeyPreview = true;
        }

        public string Title { get { return Text; } set { Text = value; } }

        protected virtual void OnSetInitFocus() { }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnSetInitFocus();
        }
    }

    public static class DzSpMessageBox
    {
        /// <summary>Shows a message box, then gives the keyboard back to the control that had it.</summary>
        public static DialogResult Show(string text)
        {
            Control focused = null;
            foreach (Form form in Application.OpenForms)
                if (form.ContainsFocus) focused = form.ActiveControl ?? form;
            DialogResult result = MessageBox.Show(text);
            focused?.Focus();
            return result;
        }
    }
}

namespace Duzon.BizOn.SmartA.ExpansionPack.Forms
{
    public class SmartADialog : DzSpDialog
    {
        public Dictionary<string, object> Inputs { get; } = new Dictionary<string, object>();
        public Dictionary<string, object> Outputs { get; } = new Dictionary<string, object>();
        public object WorkspaceContext { get; set; }
        public bool CloseShow { get { return ControlBox; } set { ControlBox = value; } }

        protected virtual void OnInitLoadData() { }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnInitLoadData();
        }

        protected virtual void OnRequest(string strRequestID) { }

        public void Request(string strRequestID) { OnRequest(strRequestID); }
    }
}

namespace Duzon.Framework.Business.Impl.View
{
    public class BusinessUserControlBase : UserControl
    {
        protected virtual void OnRequest() { }
    }
}

namespace Duzon.Fuzzy.Framework.FuzzyFramework.Loader
{
    public static class BusinessLoader
    {
        /// <summary>Creates typeName from the assembly file dllName in the program's folder.</summary>
        public static IBusiness LoadDirectly(object owner, string typeName, object context, string dllName)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllName));
            return new LoadedBusiness(Activator.CreateInstance(assembly.GetType(typeName, true)));
        }

        private class LoadedBusiness : IBusiness
        {
            public LoadedBusiness(object item) { Item = item; }
            public object Item { get; private set; }
        }
    }
}

namespace Duzon.Digital.SystemRepository
{
    public static class RepositoryProperty
    {
        /// <summary>The repository's entries by path, each with its item names; a path is added once.</summary>
        public static Dictionary<string, Collection<string>> VirtualRepositoryItemList { get; } = new Dictionary<string, Collection<string>>();
    }
}
