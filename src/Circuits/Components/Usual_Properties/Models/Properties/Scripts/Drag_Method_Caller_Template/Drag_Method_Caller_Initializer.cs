/*
 * Connects a model's Drag_Method_Caller events to other components on the same object. The drag
 * event with a parameter drives Position_X_and_Y_Value_Modifier.Modify_Values, and the one without
 * a parameter drives Image_Color_Alpha_Modifier.Modify_Alpha. The drag-end event calls Main_Method
 * on whichever component answers GetComponent<Interface>().
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts.Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template {

    internal class Drag_Method_Caller_Initializer {

        public Drag_Method_Caller_Initializer() {
        }

        internal void Initialize(GameObject Model_Reference) {
            Drag_Method_Caller Drag_Method_Caller = Model_Reference.GetComponent<Drag_Method_Caller>();
            Position_X_and_Y_Value_Modifier Position_X_and_Y_Value_Modifier = Model_Reference.GetComponent<Position_X_and_Y_Value_Modifier>();
            // Subscriptions use +=, so calling Initialize twice on one model registers each
            // handler twice and every drag runs it twice.
            Drag_Method_Caller.Drag_Method_with_Param_Invoker_Ref += Position_X_and_Y_Value_Modifier.Modify_Values;
            Image_Color_Alpha_Modifier Image_Color_Alpha_Modifier = Model_Reference.GetComponent<Image_Color_Alpha_Modifier>();
            Drag_Method_Caller.Drag_Method_without_Param_Invoker_Ref += Image_Color_Alpha_Modifier.Modify_Alpha;
            // The Interface is resolved at this moment, so a component that provides it must
            // already be on the model.
            Interface Drag_End_Activity_Script = Model_Reference.GetComponent<Interface>();
            Drag_Method_Caller.Drag_End_Method_Invoker_Ref += Drag_End_Activity_Script.Main_Method;
        }

    }

}
