/*
 * Reapplies the line setup to a batch of editable VHV wires whose leads sit in a [wire, lead]
 * array. It runs the same stages as the single-wire initializer, in the same order, but through
 * helpers that take the whole array. Transforms and images are reinitialized using the database
 * connection. Glow, on-click scripts, modifiers, HM position-component modifiers and HM drag
 * method callers come from creators given the wires array.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.On_Click_Script_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Positions_Components_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.VHV_Lines.Templates {

  class Editable_VHV_Wires_Lines_Reinitializer {
    
    public Editable_VHV_Wires_Lines_Reinitializer() {}

    internal void Reinitialize(GameObject[] Editable_VHV_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref, Connection Connection_Reference) {
      
      VHV_Lines_Transforms_Reinitializer VHV_Lines_Transforms_Reinitializer1 = new VHV_Lines_Transforms_Reinitializer();
      // Transforms are recomputed from the current lead positions before the other stages run;
      // VHV_Lines_Transforms_Reinitializer holds the exact order inside.
      VHV_Lines_Transforms_Reinitializer1.Reinitialize(Editable_VHV_Wires_Array_Ref, Editable_Leads_Array_Ref, Connection_Reference);

      Wires_Lines_Images_Reinitializer Wires_Lines_Images_Reinitializer1 = new Wires_Lines_Images_Reinitializer();
      Wires_Lines_Images_Reinitializer1.Reinitialize(Editable_VHV_Wires_Array_Ref, Connection_Reference);

      VHV_Wires_Lines_Glow_Initializer VHV_Wires_Lines_Glow_Initializer1 = new VHV_Wires_Lines_Glow_Initializer();
      // Glow uses an initializer rather than a reinitializer, the same class the not-editable path
      // calls.
      VHV_Wires_Lines_Glow_Initializer1.Initialize(Editable_VHV_Wires_Array_Ref);

      Wires_Lines_On_Click_Scripts_Creator Wires_Lines_On_Click_Scripts_Creator1 = new Wires_Lines_On_Click_Scripts_Creator();
      Wires_Lines_On_Click_Scripts_Creator1.Create(Editable_VHV_Wires_Array_Ref);

      Editable_VHV_Wires_Lines_Modifiers_Creator Editable_VHV_Wires_Lines_Modifiers_Creator1 = new Editable_VHV_Wires_Lines_Modifiers_Creator();
      // From here on, only the modifier and HM position creators need the leads array, whose row i
      // belongs to wire i.
      Editable_VHV_Wires_Lines_Modifiers_Creator1.Create(Editable_VHV_Wires_Array_Ref, Editable_Leads_Array_Ref);

      HM_Lines_Pos_Coms_Modifiers_Creator HM_Lines_Pos_Coms_Modifiers_Creator1 = new HM_Lines_Pos_Coms_Modifiers_Creator();
      // The HM position-component modifiers and drag method callers are the stages the
      // not-editable initializer leaves out.
      HM_Lines_Pos_Coms_Modifiers_Creator1.Create(Editable_VHV_Wires_Array_Ref, Editable_Leads_Array_Ref);

      HM_Lines_Drag_Method_Callers_Creator HM_Lines_Drag_Method_Callers_Creator1 = new HM_Lines_Drag_Method_Callers_Creator();
      HM_Lines_Drag_Method_Callers_Creator1.Create(Editable_VHV_Wires_Array_Ref);

    }//End of internal void Reinitialize(GameObject[] Editable_VHV_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref, Connection Connection_Reference).

  }//End of class Editable_VHV_Wires_Lines_Reinitializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.VHV_Lines.Templates.
