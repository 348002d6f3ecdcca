// Stands in for the maker's licensing, which does not ship here: the About box it opens only
// names the product and says whether a licence is held.
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// The designer's editor for a control's About property: a small message box with the
    /// product name and the licence state.
    /// </summary>
    public sealed class AboutDialogEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            object instance = context == null ? null : context.Instance;
            if (instance != null)
            {
                UltraLicenseAttribute product = (UltraLicenseAttribute)Attribute.GetCustomAttribute(instance.GetType(), typeof(UltraLicenseAttribute));
                IUltraLicensedComponent licensed = instance as IUltraLicensedComponent;
                string name = product != null ? product.ProductName : instance.GetType().Name;
                string state = licensed != null && licensed.License != null ? "Licensed." : "Not licensed.";
                MessageBox.Show(name + Environment.NewLine + state, "About");
            }
            return value;
        }
    }
}
