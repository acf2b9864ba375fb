using System.Collections;

namespace ISFramework.Windows.Controls.Controllers
{
    /// <summary>Called before a list opens its edit form; the handler adds entries for the form's Parameters.</summary>
    public delegate void OnButtonClickEventHandler(ButtonAction buttonAction, Hashtable parameters);

    /// <summary>
    /// Called after a list button's work: with the object the edit form returned (null when it was cancelled),
    /// or with the deleted row's object.
    /// </summary>
    public delegate void OnButtonClickCompleteEventHandler(ButtonAction buttonAction, object result);
}
