using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.JK_Flip_Flops.Creators.Templates {
    
    /// <summary>
    /// Builds one new editable JK flip-flop with preset and clear inputs, records it in the
    /// database, and attaches its visuals, colliders and interaction scripts.
    /// </summary>
    internal class Editable_JK_Flip_Flop_w_PRE_and_CLR_Creator:Creators_Base {
        /// <summary>
        /// The caller's connection is closed inside this method after the count is incremented.
        /// </summary>
        internal  void Create(Transform Components_Holder_Transform_Ref, Transform JK_Flip_Flop_Model_Trform_Ref, Connection Connection_Reference) {
            GameObject New_Component = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;

            //Names & Tags Initialization:
            Usual_Properties.Names_and_Tags.Templates.Initializer     Names_and_Tags_Initializer     = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // This type string must match the one the JK recreator uses for its count and names,
            // or saved parts are not found on reload.
            Names_and_Tags_Initializer     .Initialize     (New_Component, "JK Flip Flop w PRE and CLR",             Connection_Reference);

            //Position Initialization:
            Usual_Properties.Positions.Templates.Initializer     Position_Initializer           = new Usual_Properties.Positions.Templates.Initializer();
            Position_Initializer           .Initialize     (New_Component, JK_Flip_Flop_Model_Trform_Ref,             Connection_Reference);

            //Rotation Record Creattion:
            Usual_Properties.Rotations_Z.Templates.Record_Creator  Rotation_Record_creator        = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            Rotation_Record_creator        .Create         (New_Component,                                           Connection_Reference);
            
            //Count Incrementation:
            Record_Value_Incrementor Count_incrementor     = new Record_Value_Incrementor();
            // The stored count sets how many JK parts the recreator rebuilds, so it must grow by
            // one for each part created here.
            Count_incrementor              .Increment      ("JK Flip Flop w PRE and CLR",                            Connection_Reference);
            // All database work ends here; the steps below only change the scene object.
            Connection_Reference.Close_Database();





            //Text Holder Creation:
            Text_Holder_Creator              Text_Holder_creator      = new Text_Holder_Creator();
            Text_Holder_creator              .          Create       (New_Component.transform);

            //Leads Creation:
            Editable_Component_Leads_Creator Component_Leads_creator  = new Editable_Component_Leads_Creator();
            Component_Leads_creator          .          Create       (New_Component);



            //-Classes based on MonoBehaviour (scripts) Addition:
            New_Component          .AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();                         //Sets the seleceted component when a new component is created.
            New_Component          .AddComponent<Selected_Component_Finalizer>();                                   //Completed what ever operations are needed to be completed to create a selected component.
            New_Component          .AddComponent<Position_X_and_Y_Value_Modifier>();                                //Modifies the "Positions" table in the database when component is transformed.
            New_Component          .AddComponent<Position_X_and_Y_Markers_Modifier>();                              //Modifies the markers when other markers every time the position values change.
            New_Component          .AddComponent<Rotation_Z_Marker_Holder>();                                       //Holds the rotation marker when selected.
            // Apart from the type string and this main script, the steps match the D flip-flop
            // creator.
            New_Component          .AddComponent<JK_Flip_Flop_w_PRE_and_CLR_Main_Script>();                         //Main functionality of the compoenent, works everytime normal world is...
                                                                                                                    //...reloaded and when Input Panel is applied.
            New_Component          .AddComponent<Flip_Flop_Own_Input_Replacer>();                                   //Component's other input replacer.
            New_Component          .AddComponent<Outdated_Component_Record_Modifier>();                             //Since components store datas about them in databases, there are there are ...
                                                                                                                    //...scenarios when the circuit is modified, in which the database will be outdated...
                                                                                                                    //...this small script fixes the code so correct info about the circuit is stored in...
                                                                                                                    //...the database.
            
            //Image Initialization:
            Image_Initializer        ON_NOT_ON_Image_Initializer     = new Image_Initializer();
            ON_NOT_ON_Image_Initializer        .Initialize           (New_Component);

            //Box Collider Creation:
            
            Box_Collider_Creator     Box_Collider_Generator          = new Box_Collider_Creator();
            Box_Collider_Generator   .Create      (New_Component, new Vector2(450f, 500f), new Vector2(0f, -37f), true);                     //When Xd is dragged.
            // This second collider is 0.2 larger on each axis than the first.
            Box_Collider_Generator   .Create      (New_Component, new Vector2(450.2f, 500.2f), new Vector2(0f, -37f), false);                //When the physical Collider is clicked.

            //Rigidbody Cration:
            Rigidbody_Creator        Rigidbody_Generator             = new Rigidbody_Creator();
            Rigidbody_Generator      .Create      (New_Component);

            //Event Scripts Adding:
            Drag_Method_Caller_Creator            Drag_Method_Caller_Script = new Drag_Method_Caller_Creator();
            Drag_Method_Caller_Script             .Create           (New_Component);             //Fixes the component's position when is Dragged after another compoennt is selecte or Right click...
                                                                                                 // ...is not clicked.
            Double_Click_Method_Caller_Creator    Double_Click_Method_Caller_Script = new Double_Click_Method_Caller_Creator();
            Double_Click_Method_Caller_Script     .Create           (New_Component);             //It calls correct methods (scripts) when the component is double clicked.

            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Caller_Script = new On_Trigger_Exit_Method_Caller_Creator();
            // Event scripts are added last, after colliders and the rigidbody exist.
            On_Trigger_Exit_Method_Caller_Script  .Create           (New_Component);             //This script calls the method the destroys the absorbed script in this component if it passes another component.
                                                                                                     //Absorbation might be simillar to welding compoenents together. The result of the circuit doesnt change after doing this.
                                                                                                     //Absorbation is also known as welding.
        }
    }
}
