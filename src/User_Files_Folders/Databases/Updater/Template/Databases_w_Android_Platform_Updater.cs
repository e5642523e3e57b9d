/*
 * Runs a one-shot database update as a coroutine spread over several frames, starting when its
 * component wakes. It first shows a message form behind a blocker. It then opens the system
 * database in the Android user files folder and runs two updaters in order of their version
 * cutoffs. Next it records the running application version as the databases' compatible version
 * and closes the connection. Finally it counts down on the form and reloads the active scene, so
 * the app starts again with the updated data.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Message_Forms.Template;
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.Circuits.Databases.Updaters.Templates;
using Assets.GameObjects.User_Files_Folders.Databases.Compatible_My_Circuit.Version.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Message_Forms_Bodies.Message_Holders.Template;

using System.Collections;

namespace Assets.GameObjects.User_Files_Folders.Databases.Updater.Template {
  internal class Databases_w_Android_Platform_Updater : MonoBehaviour{
    public Databases_w_Android_Platform_Updater(){                                                                            
    }

    /// <summary>
    /// The coroutine is private, so Awake is its only start point inside this class.
    /// </summary>
    void Awake(){
      StartCoroutine(Coroutine());
    }

    private IEnumerator Coroutine(){

      // The form and the blocker are both parented under this object's own transform.
      Transform Grand_Holder_Transform_Ref = transform;

      string Title_Reference = "Update Status Form";
      string Internal_Bar_Type_Reference = "Simple Internal Bar";
      string Message_Reference = "Updating...";
      string Message_Form_Type_Ref = "Simple Message Form";

      Message_Form_Creator Message_Form_Creator_Ref = new Message_Form_Creator();

      GameObject Message_Form_Reference = Message_Form_Creator_Ref.Create(
      Grand_Holder_Transform_Ref,
      Message_Form_Type_Ref,
      Internal_Bar_Type_Reference,
      Message_Reference,
      Title_Reference);

      // The blocker is placed over the message form and uses an opaque black color, given as RGBA
      // (0,0,0,1).
      Blocker.Template.Creator Blocker_Creator_Reference = new Blocker.Template.Creator();

      Blocker_Creator_Reference.Create(
      Grand_Holder_Transform_Ref,
      Message_Form_Reference, 
      new Color(0,0,0,1),
      false);

      // Waiting one fixed update lets the form and blocker appear before the synchronous database
      // work below runs.
      yield return new WaitForFixedUpdate();

      User_Files_Folder_w_Android_Platform_Path_Creator 
      User_Files_Folder_Path_Creator_Reference = 
      new User_Files_Folder_w_Android_Platform_Path_Creator();

      string User_Files_Folder_Path_Reference = User_Files_Folder_Path_Creator_Reference.Create_Path();

      Connection_Creator 
      System_Database_Connection_Creator_Ref = new Connection_Creator();

      // This one connection is shared by both updaters and the version record writer, and it is
      // closed once after all three.
      Connection System_Database_Connection_Ref =
      System_Database_Connection_Creator_Ref.Create(User_Files_Folder_Path_Reference);

      // The updaters run in ascending order of their cutoffs, 20180601 and then 20180801, matching
      // the order in which Complete_Detail_Creator lists the update details.
      Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180601_Updtr 
      Crct_Dbs_w_Vrsn_Nmbr_lss_thn_20180601_Updtr_Ref = new Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180601_Updtr();

      Crct_Dbs_w_Vrsn_Nmbr_lss_thn_20180601_Updtr_Ref.Try_to_Update_Databases(
        User_Files_Folder_Path_Reference, System_Database_Connection_Ref);

      Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180801_Updtr 
      Crct_Dbs_w_Vrsn_Nmbr_lss_thn_20180801_Updtr_Ref = new Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180801_Updtr();

      Crct_Dbs_w_Vrsn_Nmbr_lss_thn_20180801_Updtr_Ref.Try_to_Update_Databases(
        User_Files_Folder_Path_Reference, System_Database_Connection_Ref);

      // Storing Application.version records this build as the databases' compatible version.
      // Complete_Detail_Creator later compares that record to the cutoffs: for example, a stored
      // 2018.08.01 becomes 20180801, which is below neither cutoff, so no details are listed.
      String_Number_Record_Updater Dtbs_Cmptble_App_Vrsn_Str_Num_Rcrd_Updtr_Ref = 
      new String_Number_Record_Updater();

      Dtbs_Cmptble_App_Vrsn_Str_Num_Rcrd_Updtr_Ref.Update(
        Application.version,
        System_Database_Connection_Ref);

      // Closing here releases the database file handle before the countdown and the scene reload.
      System_Database_Connection_Ref.Close_Database();

      // The three-second pause keeps the Updating message readable even if the work above finishes
      // almost at once.
      yield return new WaitForSeconds(3);

      Message_Reference = "Update success!...";

      // One initializer is reused to set a new message on the same form at each countdown step.
      Initializer Message_Form_Message_Holder_Initializer_Ref = new Initializer();

      Message_Form_Message_Holder_Initializer_Ref.Initialize(
        Message_Form_Reference,
        Message_Reference);

      // Each one-second wait holds a message on screen, giving about four seconds from the success
      // message to Restarting.
      yield return new WaitForSeconds(1);

      Message_Reference = "Restart in 3...";

      Message_Form_Message_Holder_Initializer_Ref.Initialize(
        Message_Form_Reference,
        Message_Reference);

      yield return new WaitForSeconds(1);

      Message_Reference = "Restart in 2...";

      Message_Form_Message_Holder_Initializer_Ref.Initialize(
        Message_Form_Reference,
        Message_Reference);

      yield return new WaitForSeconds(1);

      Message_Reference = "Restart in 1...";

      Message_Form_Message_Holder_Initializer_Ref.Initialize(
        Message_Form_Reference,
        Message_Reference);

      yield return new WaitForSeconds(1);

      Message_Reference = "Restarting...";

      Message_Form_Message_Holder_Initializer_Ref.Initialize(
        Message_Form_Reference,
        Message_Reference);

      // One fixed update lets the final message render before the scene loads.
      yield return new WaitForFixedUpdate();

      // Loading the active scene by its own name replaces the current scene, so this object and
      // its form are discarded with it.
      string Main_Scene_Name_Reference = SceneManager.GetActiveScene().name;

      SceneManager.LoadScene(Main_Scene_Name_Reference);
    }
  }
}
