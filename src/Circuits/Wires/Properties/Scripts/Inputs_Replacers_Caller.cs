/*
 * Component on a wire that, when the wire is destroyed, asks the origins recorded in its two
 * leads' inputs to try a replacement. OnDestroy handles lead 1 and then lead 2. For each lead it
 * reads the Input of the lead's Input_Holder_Script and, if that input has an origin, calls
 * Try_to_Replace on the Interface component found on the origin. Both lead script references must
 * be set through the setters before destruction, since OnDestroy reads them.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers.Template;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts {

  class Inputs_Replacers_Caller : MonoBehaviour {

    private Input_Holder_Script Lead_1_Script_Reference;
    private Input_Holder_Script Lead_2_Script_Reference;
    
    internal void Set_Lead_1_Script_Reference(Input_Holder_Script Lead_1_Script_Reference) {
      this.Lead_1_Script_Reference = Lead_1_Script_Reference;
    }

    internal void Set_Lead_2_Script_Reference(Input_Holder_Script Lead_2_Script_Reference) {
      this.Lead_2_Script_Reference = Lead_2_Script_Reference;
    }
    
    private void OnDestroy() {
      Try_to_Call_Input_1_Replacer();
      Try_to_Call_Input_2_Replacer();
    }

    private void Try_to_Call_Input_1_Replacer() {
      
      Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input Input = Lead_1_Script_Reference.Input_Reference;
      // Nothing happens when the lead holds no input or the input has no origin. The origin check
      // uses Unity's GameObject equality, so an already destroyed origin also counts as null.
      if ( Input == null ) {return;}

      GameObject Origin = Input.Origin_Reference;
      if ( Origin == null ) {return;}
     
      // The origin is expected to carry an Interface component.
      Interface Replacers_Interface = Origin.GetComponent<Interface>();
      Replacers_Interface.Try_to_Replace();

    }//End of private void Try_to_Call_Input_1_Replacer().

    private void Try_to_Call_Input_2_Replacer() {
      
      Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input Input = Lead_2_Script_Reference.Input_Reference;
      if ( Input == null ) {return;}

      GameObject Origin = Input.Origin_Reference;
      if ( Origin == null ) {return;}
     
      Interface Replacers_Interface = Origin.GetComponent<Interface>();
      Replacers_Interface.Try_to_Replace();

    }//End of private void Try_to_Call_Input_2_Replacer().
  
  }//End of class Inputs_Replacers_Caller : MonoBehaviour.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.
