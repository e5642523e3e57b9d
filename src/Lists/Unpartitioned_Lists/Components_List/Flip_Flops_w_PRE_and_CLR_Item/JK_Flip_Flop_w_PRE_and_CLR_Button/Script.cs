/*
 * Builds a JK flip-flop model with preset and clear when the player drags this components-list
 * button. The handler walks up to the list and uses a short-lived connection to the circuit
 * database to learn whether another component name can be generated. It then either cancels the
 * drag and shows a blocked-action message, or creates the model and hands the drag over to it. The
 * model reference is the only state kept between calls.
 */
using UnityEngine;
using UnityEngine.EventSystems;
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Flip_Flops_w_PRE_and_CLR_Item.JK_Flip_Flop_w_PRE_and_CLR_Button {
 internal class Script : MonoBehaviour, IDragHandler {
  /// <summary>
  /// Model built by the last successful drag. Unity's overloaded equality turns it equal to null
  /// once that model is destroyed, so a fresh model can be built on a later drag.
  /// </summary>
  GameObject JK_Flip_Flop_Model_Reference;
  public void OnDrag ( PointerEventData Event_Data_Reference ) {
   // Skips everything while the earlier model still exists.
   if ( JK_Flip_Flop_Model_Reference != null ) { return; }
   Transform Button_Section_Reference = transform.parent;
   Transform List_Background_Reference = Button_Section_Reference.parent;
   Transform List_Renderer_Reference = List_Background_Reference.parent;
   Transform List_Placer_Reference = List_Renderer_Reference.parent;
   Transform List_Reference = List_Placer_Reference.parent;
   Transform Circuit_Database_Reference = List_Reference.GetChild ( 1 );
   // The circuit database sits at child 1 of the list and must have at least one child. A last
   // child named Component Model makes the drag a no-op.
   Transform Last_Child = Circuit_Database_Reference.GetChild ( Circuit_Database_Reference.childCount - 1 );
   if ( Last_Child.name == "Component Model" ) { return; }
   // Child 0 of the database is the circuit model, and its child count feeds the availability
   // check.
   Transform Circuit_Model_Reference = Circuit_Database_Reference.GetChild ( 0 );
   Assets.GameObjects.Circuits.Databases.Database_Information.Templates.Extractor Database_Extractor_Reference = new Assets.GameObjects.Circuits.Databases.Database_Information.Templates.Extractor ();
   Assets.GameObjects.SQLite.Template.Database_Information Database_Information_Reference = Database_Extractor_Reference.Extract ( Circuit_Database_Reference );
   Assets.GameObjects.Circuits.Databases.Templates.Connection_Creator Connection_Creator_Reference = new Assets.GameObjects.Circuits.Databases.Templates.Connection_Creator ();
   SQLite.Connection.Templates.Connection Database_Connection_Reference = Connection_Creator_Reference.Create ( Database_Information_Reference );
   Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates.Availability_Checker Name_Generator_Availability_Checker_Reference = new Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates.Availability_Checker ( Database_Connection_Reference, "Cmpnents_Names_Gnertor_Mtrials_Table" );
   bool Name_Generator_Availability = Name_Generator_Availability_Checker_Reference.Check_Name_Generator_Availability ( Circuit_Model_Reference.childCount );
   // The connection is closed before the branch, so neither path leaves it open.
   Database_Connection_Reference.Close_Database ();
   if ( ! Name_Generator_Availability ) {
    // Clearing pointerDrag ends this drag, so no further drag events arrive at the button.
    Event_Data_Reference.pointerDrag = null;
    string Internal_Bar_w_Form_Destroyer_Name = "Internal Bar w Form Destroyer";
    string Internal_Bar_w_Form_Destroyer_Title = "Action Blocked!";
    string Internal_Bar_w_Form_Destroyer_Message = "	Cannot create a new component anymore, maximum count reached.";
    string Internal_Bar_w_Form_Destroyer_Input_Button_Status = "Simple Message Form";
    Forms.Forms_with_Internal_Bars.Message_Forms.Template.Message_Form_Creator Message_Form_Creator_Reference = new Forms.Forms_with_Internal_Bars.Message_Forms.Template.Message_Form_Creator ();
    GameObject Internal_Bar_w_Form_Destroyer = Message_Form_Creator_Reference.Create ( List_Reference, Internal_Bar_w_Form_Destroyer_Input_Button_Status, Internal_Bar_w_Form_Destroyer_Name, Internal_Bar_w_Form_Destroyer_Message, Internal_Bar_w_Form_Destroyer_Title );
    Assets.GameObjects.Blocker.Template.Creator Blocker_Creator_Reference = new Assets.GameObjects.Blocker.Template.Creator ();
    // The blocker is built with the message form and a fully transparent white color.
    Blocker_Creator_Reference.Create ( List_Reference, Internal_Bar_w_Form_Destroyer, new Color ( 1, 1, 1, 0 ), true );
    return;
   }
   Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates.JK_Flip_Flop_w_PRE_and_CLR_Model_Creator Model_Creator_Reference = new Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates.JK_Flip_Flop_w_PRE_and_CLR_Model_Creator ();
   JK_Flip_Flop_Model_Reference = Model_Creator_Reference.Create ( Circuit_Database_Reference, transform, List_Placer_Reference );
   // The model now receives the remaining drag events of this gesture in place of the button.
   Event_Data_Reference.pointerDrag = JK_Flip_Flop_Model_Reference;
  }
  void OnDestroy () {
   // The button takes a model it built down with it on destroy, if that model still exists.
   if ( JK_Flip_Flop_Model_Reference != null ) {
    Destroy ( JK_Flip_Flop_Model_Reference );
   }
  }
 }
}
