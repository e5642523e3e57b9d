// Stands in for Unity's UnityEngine.UI.InputField: a text box; the host's `type` command sets its
// text and then calls the onEndEdit listeners.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public class SubmitEvent : UnityEvent<string>
        {
        }

        private string Text_Reference = "";

        [NonSerialized] private SubmitEvent On_End_Edit_Reference = new SubmitEvent();

        public string text
        {
            get { return Text_Reference; }
            set { Text_Reference = value; }
        }

        /// <summary>
        /// Editing is never cancelled on the stand-in: `type` always ends with the text given.
        /// </summary>
        public bool wasCanceled
        {
            get { return false; }
        }

        public SubmitEvent onEndEdit
        {
            get { return On_End_Edit_Reference; }
            set { On_End_Edit_Reference = value; }
        }
    }
}
