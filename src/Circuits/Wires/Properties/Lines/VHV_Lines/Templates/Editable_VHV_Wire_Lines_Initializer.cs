/*
 * Builds the line-related parts of one newly created editable VHV wire, given the transforms of
 * its two leads. Each part is made by a fresh helper called once, in a fixed order: transforms,
 * images, glow, on-click scripts, line modifiers, the HM line position-component modifier and the
 * HM line drag method caller. Only the transform and image steps use the database connection, and
 * only the modifier and HM position creators receive the lead transforms. It is the single-wire
 * counterpart of the array-based editable reinitializer.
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

  class Editable_VHV_Wire_Lines_Initializer {
    
    public Editable_VHV_Wire_Lines_Initializer() {}

    internal void Initialize(GameObject Editable_VHV_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref, Connection Connection_Reference) {
      
      // Transforms are set up before anything else is attached to the wire.
      VHV_Lines_Transforms_Initializer VHV_Lines_Transforms_Initializer1 = new VHV_Lines_Transforms_Initializer();
      VHV_Lines_Transforms_Initializer1.Initialize(Editable_VHV_Wire_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref, Connection_Reference);

      Wire_Lines_Images_Initializer Wire_Lines_Images_Initializer1 = new Wire_Lines_Images_Initializer();
      Wire_Lines_Images_Initializer1.Initialize(Editable_VHV_Wire_Reference, Connection_Reference);

      VHV_Wire_Lines_Glow_Initializer VHV_Wire_Lines_Glow_Initializer1 = new VHV_Wire_Lines_Glow_Initializer();
      VHV_Wire_Lines_Glow_Initializer1.Initialize(Editable_VHV_Wire_Reference);

      Wire_Lines_On_Click_Scripts_Creator Wire_Lines_On_Click_Scripts_Creator1 = new Wire_Lines_On_Click_Scripts_Creator();
      Wire_Lines_On_Click_Scripts_Creator1.Create(Editable_VHV_Wire_Reference);

      Editable_VHV_Wire_Lines_Modifiers_Creator Editable_VHV_Wire_Lines_Modifiers_Creator1 = new Editable_VHV_Wire_Lines_Modifiers_Creator();
      // The lead transforms handed over here should be this wire's own leads; nothing in this
      // method checks that.
      Editable_VHV_Wire_Lines_Modifiers_Creator1.Create(Editable_VHV_Wire_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

      HM_Line_Pos_Coms_Modifier_Creator HM_Line_Pos_Coms_Modifier_Creator1 = new HM_Line_Pos_Coms_Modifier_Creator();
      // The HM line is the only line that gets a position-component modifier and a drag method
      // caller in this sequence.
      HM_Line_Pos_Coms_Modifier_Creator1.Create(Editable_VHV_Wire_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
      
      HM_Line_Drag_Method_Caller_Creator HM_Line_Drag_Method_Caller_Creator1 = new HM_Line_Drag_Method_Caller_Creator();
      HM_Line_Drag_Method_Caller_Creator1.Create(Editable_VHV_Wire_Reference);

    }//End of internal void Initialize(GameObject Editable_VHV_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref, Connection Connection_Reference).

  }//End of class Editable_VHV_Wire_Lines_Initializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.VHV_Lines.Templates.
