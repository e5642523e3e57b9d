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
    /// Rebuilds every saved editable JK flip-flop with preset and clear inputs from the stored
    /// count.
    /// </summary>
    internal class Editable_JK_Flip_Flops_w_PRE_and_CLR_Recreator : Creators_Base {
        /// <summary>
        /// The connection is not closed here; the caller keeps ownership of it.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference) {
            //Count Getter:
            Record_Getter Count_Getter = new Record_Getter();
            // The count is looked up with the same type string the JK creator increments.
            int Count = Convert.ToInt32(Count_Getter.Get("JK Flip Flop w PRE and CLR", Connection_Reference));
            // A count of zero returns before anything is instantiated.
            if (Count == 0) { return; }

            // The components holder is taken to be the circuit's first child.
            Transform Component_Holder_Trform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] New_Components = new GameObject[Count];

            // All instances get their scripts before the batch steps reapply names, positions and
            // rotations.
            for (int i = 0; i < Count; i++) {
                GameObject New_Component = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Component_Holder_Trform_Ref) as GameObject;
                New_Components[i] = New_Component;
                //-Classes based on MonoBehaviour (scripts) Addition:
                New_Component          .AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();                         //Sets the seleceted component when a new component is created.
                New_Component          .AddComponent<Selected_Component_Finalizer>();                                   //Completed what ever operations are needed to be completed to create a selected component.
                New_Component          .AddComponent<Position_X_and_Y_Value_Modifier>();                                //Modifies the "Positions" table in the database when component is transformed.
                New_Component          .AddComponent<Position_X_and_Y_Markers_Modifier>();                              //Modifies the markers when other markers every time the position values change.
                New_Component          .AddComponent<Rotation_Z_Marker_Holder>();                                       //Holds the rotation marker when selected.
                New_Component          .AddComponent<JK_Flip_Flop_w_PRE_and_CLR_Main_Script>();                         //Main functionality of the compoenent, works everytime normal world is...
                                                                                                                        //...reloaded and when Input Panel is applied.
                New_Component          .AddComponent<Flip_Flop_Own_Input_Replacer>();                                   //Component's other input replacer.
                New_Component          .AddComponent<Outdated_Component_Record_Modifier>();                             //Since components store datas about them in databases, there are there are ...
                                                                                                                        //...scenarios when the circuit is modified, in which the database will be outdated...
                                                                                                                        //...this small script fixes the code so correct info about the circuit is stored in...
                                                                                                                        //...the database.
            }

            //Names & Tags Initialization:
            Usual_Properties.Names_and_Tags.Templates.Reinitializer   Names_and_Tags_Initializer     = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Names_and_Tags_Initializer     .Reinitialize   (New_Components, "JK Flip Flop w PRE and CLR",        Connection_Reference);

            //Position Initialization:
            Usual_Properties.Positions.Templates.Reinitializer    Position_Initializer          = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Initializer           .Reinitialize(New_Components,      Component_Holder_Trform_Ref, Connection_Reference);

            //Rotation Record Creattion:
            Usual_Properties.Rotations_Z.Templates.Reinitializer  Rotation_Record_creator        = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Record_creator        .Reinitialize  (New_Components,                                      Connection_Reference);

            //Text Holder Creation:
            Text_Holders_Creator                    Text_Holder_creator      = new Text_Holders_Creator();
            Text_Holder_creator                     .          Create        (New_Components);            
            
            //Leads Creation:
            Editable_Components_Leads_Creator       Component_Leads_creator  = new Editable_Components_Leads_Creator();
            // Editable leads are used, matching parts placed by the single JK creator.
            Component_Leads_creator                .           Create         (New_Components);          








            //Image Initialization:
            Images_Initializer       ON_NOT_ON_Image_Initializer     = new Images_Initializer();
                                     ON_NOT_ON_Image_Initializer           .Initialize      (New_Components);

            //Box Collider Creation:

            Box_Colliders_Creator    Box_Collider_Generator          = new Box_Colliders_Creator();
            // Collider sizes and offset must stay equal to those in the single JK creator.
            Box_Collider_Generator   .Create      (New_Components, new Vector2(450f, 500f), new Vector2(0f, -37f), true);                     //When Xd is dragged.
            Box_Collider_Generator   .Create      (New_Components, new Vector2(450.2f, 500.2f), new Vector2(0f, -37f), false);                //When the physical Collider is clicked.

            //Rigidbody Cration:
            Rigidbodies_Creator      Rigidbody_Generator             = new Rigidbodies_Creator();
            Rigidbody_Generator      .Create      (New_Components);

            //Event Scripts Adding:
            Drag_Method_Callers_Creator           Drag_Method_Caller_Script = new Drag_Method_Callers_Creator();
            Drag_Method_Caller_Script             .Create           (New_Components);             //Fixes the component's position when is Dragged after another compoennt is selecte or Right click...
                                                                                                 // ...is not clicked.
            Double_Click_Method_Callers_Creator    Double_Click_Method_Caller_Script = new Double_Click_Method_Callers_Creator();
            Double_Click_Method_Caller_Script     .Create           (New_Components);             //It calls correct methods (scripts) when the component is double clicked.

            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Caller_Script = new On_Trigger_Exit_Method_Callers_Creator();
            // Event scripts are added last, after colliders and rigidbodies exist.
            On_Trigger_Exit_Method_Caller_Script  .Create           (New_Components);             //This script calls the method the destroys the absorbed script in this component if it passes another component.
                                                                                                     //Absorbation might be simillar to welding compoenents together. The result of the circuit doesnt change after doing this.
                                                                                                     //Absorbation is also known as welding.
        }
    }
}
