// Replacement of the DevExpress XtraLayout types that CMTR0010 declares; its designer lays the screen out with docked panels and uses none of them.
namespace DevExpress.XtraLayout
{
    public class LayoutControl : System.Windows.Forms.Panel { }

    public class LayoutControlGroup : System.ComponentModel.Component { }

    public class LayoutControlItem : System.ComponentModel.Component { }

    public class EmptySpaceItem : System.ComponentModel.Component { }
}
