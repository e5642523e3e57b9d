/*
 * Runs the steps that follow a rotatable component's placement, in a fixed order. First it applies
 * New_Z_Setter to the component. Next it sets the text holder scale from the component's current z
 * rotation. Then it invokes the component's parameterless drag callback, if one is set. Last it
 * registers the object in its parent's outdated-components dictionary.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Outdated_Component_Record_Modifier_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Scales.Templates;
using Assets.GameObjects.Circuits.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Templates
{
    internal class Component_w_Rotation_w_New_Z_Setter
    {
        internal void Set(GameObject Selected_Component_Reference)
        {
            // Set New Z:
            New_Z_Setter New_Z_Setter_Reference = new New_Z_Setter();
            New_Z_Setter_Reference.Set(Selected_Component_Reference);
            // Set Text Holder Scale:
            Scale_Initializer Scale_Initializer_Reference = new Scale_Initializer();
            // Scale_Initializer reads the z euler angle at this point, so it sees whatever
            // rotation the object has after New_Z_Setter ran.
            Scale_Initializer_Reference.Initialize(Selected_Component_Reference);
            // Call Drag Method:
            Drag_Method_Caller Drag_Method_Caller_Reference = Selected_Component_Reference.GetComponent<Drag_Method_Caller>();
            Non_Parameterized_Invoker Non_Parameterized_Invoker_Reference = Drag_Method_Caller_Reference.Drag_Method_without_Param_Invoker_Ref;
            // The drag invoker is optional; without this check, a component with no parameterless
            // drag method would throw here.
            if (Non_Parameterized_Invoker_Reference != null)
                Drag_Method_Caller_Reference.Drag_Method_without_Param_Invoker_Ref.Invoke();
            Outdated_Component_Record_Modifier Outdated_Component_Record_Modifier_Reference = Selected_Component_Reference.GetComponent<Outdated_Component_Record_Modifier>();
            // Registration happens once; later calls are no-ops until Record_Added is cleared, for
            // example by Record_Modifiers_Resetter.
            Outdated_Component_Record_Modifier_Reference.Try_to_Add_Record();
        }
    }
}
