/*
 * Provides the Effect-specific dialogs behind a ChooseControl's new, add and change actions. Each
 * action opens a dialog through FormManager and hands its result to the matching base-class
 * callback only when the dialog returns OK, so cancelling changes nothing on this control.
 */
using ContentModel;
using Storage;
using System.Windows.Forms;

namespace ModTool.Controls
{
  public partial class EffectChooseControl : ChooseControl
  {
    public EffectChooseControl()
    {
      InitializeComponent();
    }

    protected override void NewObject()
    {
      // Read once so that creating, initializing and editing the new Effect all happen in one
      // transaction.
      Transaction transaction = Transaction;
      PersistEntity newObj = transaction.Create( typeof( Effect ) );
      EffectControl control = new EffectControl();

      // Runs before the dialog opens, so any preset values already appear in it.
      if (InitObjectDelegate != null)
        InitObjectDelegate( transaction, newObj );

      if (FormManager.ShowAddChangeDialog( transaction, 
        "Add New Effect", ObjectType, newObj, control, true ) == DialogResult.OK)
      {
        NewingObject( control.DataObject );
      }
    }

    protected override void AddObject()
    {
      PersistEntity obj = CurrentObject;
      SelectControl control = new SelectControl();
      control.CollectionObjectType = ObjectType;
      // obj starts as the current object; the select dialog may replace it through ref, and that
      // choice is what gets added.
      if (FormManager.ShowSelectDialog( Transaction,
        "Add Effect", ObjectType, ref obj, control, true ) == DialogResult.OK)
      {
        AddingObject( obj );
      }
    }

    protected override void ChangeObject()
    {
      EffectControl control = new EffectControl();
      if (FormManager.ShowAddChangeDialog( Transaction,
        "Change Effect", ObjectType, CurrentObject, control, true ) == DialogResult.OK)
      {
        ChangingObject( control.DataObject );
      }
    }
  }
}
