/*
 * Filters the circuits list by name when the user finishes editing the bar's input field: Start
 * hooks the field's end-edit event, and the handler hands the typed text and the list transform to
 * a new New_Match_Circuits_List_Updater.
 */
using Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters.Templates;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Input_Field_Holder
{
    class Script : MonoBehaviour
    {
        void Start()
        {
            InputField InputField_Reference = GetComponent<InputField>();
            
            // The lambda captures the field, so the handler receives the same InputField whose
            // event fired.
            InputField_Reference.onEndEdit.AddListener(delegate { On_Input_Field_End_Edit(InputField_Reference); });
        }

        void On_Input_Field_End_Edit(InputField Input_Field_Reference)
        {
            // Proceeds only if the edit was not cancelled with the escape key
            if (Input_Field_Reference.wasCanceled == false)
            {
                Transform Input_Field_Reference_Transform = transform;
                Transform Circuits_List_Action_Bar = Input_Field_Reference_Transform.parent;
                Transform Grand_Holder_transform = Circuits_List_Action_Bar.parent;
                // The list is taken as the holder's first child, so the holder must keep the list
                // at index 0.
                Transform Circuits_List_transform = Grand_Holder_transform.GetChild(0);

                New_Match_Circuits_List_Updater circuit_List_By_Name_Updater = new New_Match_Circuits_List_Updater();
                circuit_List_By_Name_Updater.Update(Circuits_List_transform, Input_Field_Reference.text);
            }
        }
    }
}
