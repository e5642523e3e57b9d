namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Buffer_Logic_Gates.Creators.Templates
{
    using Assets.GameObjects.Circuits.Components.Creators.Template;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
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
    using System.Linq;
    using UnityEngine;

    /// <summary>
    /// A class includes a method that create an "Buffer Gate" on and it's "Gate Model" game objects.
    /// </summary>
    internal class Editable_Buffer_Gate_Creator : Creators_Base
    {
        /// <summary>
        /// The constructor of the "Editable_Buffer_Gate_Creator" class.
        /// </summary>
        public Editable_Buffer_Gate_Creator() { }

        #region Methods

        /// <summary>
        /// Creates an "Buffer Gate" on and it's "Gate Model" game objects.
        /// </summary>
        /// <param name="Components_Holder_Transform_Ref">The transform reference of the components holder object.</param>
        /// <param name="Buffer_Gate_Model_Transform_Ref">The transform reference of a game object on which the creating operations will be ended.</param>
        /// <param name="Connection_Reference">A reference to an object contains the relevant methods to interact with the relevant database.</param>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Buffer_Gate_Model_Transform_Ref, Connection Connection_Reference)
        {
            // Creates a game object as a clone of the prefab named "Buffer_Gate_Model" under the "Gate Models" game object.
            GameObject _Buffer_Gate_Game_Object = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference),
                Components_Holder_Transform_Ref) as GameObject;

            // "Buffer Logic Gate" is used both for the name and tag record and for the count
            // increment below. Both calls need the same key, or a recreator reading that count
            // would build a different number of gates.
            Usual_Properties.Names_and_Tags.Templates.Initializer _Name_and_Tag_Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // Creates an object to use the "Initialize" method of the "Initializer" class.
            _Name_and_Tag_Initializer.Initialize(_Buffer_Gate_Game_Object, "Buffer Logic Gate", Connection_Reference);
            // Sets the record of the game object's name and tags property values on the relevant database.

            Usual_Properties.Positions.Templates.Initializer _Position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            // Creates an object to use the "Initialize" method of the "Initializer" class.
            _Position_Initializer.Initialize(_Buffer_Gate_Game_Object, Buffer_Gate_Model_Transform_Ref, Connection_Reference);
            // Initializes the record which's values of x and y property is equal to the "position_x" and "position_y" parameter values.

            Usual_Properties.Rotations_Z.Templates.Record_Creator _Rotation_Z_Record_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // Creates an object to use the parametreless method of the "Record_Creator" class.
            _Rotation_Z_Record_Creator.Create(_Buffer_Gate_Game_Object, Connection_Reference);
            // Creates a record that holds the z rotation property's value of the game object.

            Record_Value_Incrementor _Record_Value_Incrementor = new Record_Value_Incrementor();
            // Creates an object to use the "Increment" method of the "Record_Value_Incrementor" class.
            _Record_Value_Incrementor.Increment("Buffer Logic Gate", Connection_Reference);
            // Increments the value of the "Buffer_Gates_Count" record's value by one.
            Connection_Reference.Close_Database();
            // Closes the relevant database because of being opened from at least one class.

            // Creates a game object that holds the build strings of the triggered logic gates components.

            Text_Holder_Creator _Text_Holder_Creator = new Text_Holder_Creator();
            // Creates an object to use the "Create" method of the "Text_Holder_Creator" class.
            _Text_Holder_Creator.Create(_Buffer_Gate_Game_Object.transform);
            // Creates the "Text Holder" object under the current game object.

            // Creates the leads of the "Buffer Gate".
            Editable_Component_Leads_Creator _Editable_Component_Leads_Creator = new Editable_Component_Leads_Creator();
            // The components added below are the same set the and gate creator adds, with
            // Buffer_Gate_Main_Script in place of And_Gate_Main_Script.
            _Editable_Component_Leads_Creator.Create(_Buffer_Gate_Game_Object);

            // Adds the "Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr" class which includes the methods that sets the selected logic gate lines "position_x" and "position_y" properties to the game object as a component.
            _Buffer_Gate_Game_Object.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            // Adds the "Selected_Component_Finalizer" class which includes the methods that improves the operations on the logic gate lines for the game object to let them executed.
            _Buffer_Gate_Game_Object.AddComponent<Selected_Component_Finalizer>();
            // Adds the "Position_X_and_Y_Value_Modifier" class which includes the methods that gets the selected logic gates display marker game object position values to the game object as a component.
            _Buffer_Gate_Game_Object.AddComponent<Position_X_and_Y_Value_Modifier>();
            // Adds the "Position_X_and_Y_Markers_Modifier" class which includes the methods that modifies the relevant logic gates display markers position values regarding the logic gate on which the move operations are used to game object as a component.
            _Buffer_Gate_Game_Object.AddComponent<Position_X_and_Y_Markers_Modifier>();
            // Adds the "Rotation_Z_Marker_Holder" class which includes the methods that modifies the relevant logic gates display marker z rotation values in an error case to the game object as a component.
            _Buffer_Gate_Game_Object.AddComponent<Rotation_Z_Marker_Holder>();

            // Adds the "Buffer_Gate_Main_Script" class which includes the methods that execute the logical operations of the component and its derivatives to the game object as a component.
            _Buffer_Gate_Game_Object.AddComponent<Buffer_Gate_Main_Script>();
            // Adds the "Cmpnnt_w_Sngle_Own_Inpt_Rplcr" class which includes the methods that replaces the values of the own inputs with the values of the parameter inputs if an error case occured to the game object as a component.
            _Buffer_Gate_Game_Object.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            // Adds the "Outdated_Component_Record_Modifier" class which includes the methods that updates the value of the component records' in an error case to the game object as a component.
            _Buffer_Gate_Game_Object.AddComponent<Usual_Properties.Scripts.Outdated_Component_Record_Modifier>();

            // The rest follows the and gate creator's order: images, the two colliders, the
            // rigidbody, then the drag, double-click and trigger-exit callers. Close_Database has
            // already run, so none of these steps may use the connection.
            Image_Initializer _Image_Initializer = new Image_Initializer();
            // Creates an object to use the parametreless method of the "Image_Initializer" class.
            _Image_Initializer.Initialize(_Buffer_Gate_Game_Object);
            // Sets the material of the "Buffer Gate" game objects and it's variants and their children.

            Box_Collider_Creator _Box_Collider_Creator = new Box_Collider_Creator();
            // Creates an object to use the "Create" method of the "Box_Collider_Creator" class.
            _Box_Collider_Creator.Create(_Buffer_Gate_Game_Object, new Vector2(350, 150), new Vector2(0, 0), true);
            // Buffer gate colliders are 350 by 150, smaller than the and gate's 400 by 200. The
            // second collider is again 0.2 larger on each axis, with the same zero offset, and
            // differs only in the last argument.
            _Box_Collider_Creator.Create(_Buffer_Gate_Game_Object, new Vector2(350.2f, 150.2f), new Vector2(0, 0), false);
            // Creates the two box collider components of the game object.

            Rigidbody_Creator _Rigidbody_Creator = new Rigidbody_Creator();
            // Creates an object to use the "Create" method of the "Rigidbody_Creator" class.
            _Rigidbody_Creator.Create(_Buffer_Gate_Game_Object);
            // Creates the rigidbody components of the game object.

            Drag_Method_Caller_Creator _Drag_Method_Caller_Creator = new Drag_Method_Caller_Creator();
            // Creates an object to use the "Create" method of the "Drag_Method_Caller_Creator" class.
            _Drag_Method_Caller_Creator.Create(_Buffer_Gate_Game_Object);
            // Adds need methods to functioners array of the drag callers component to lead them to call.

            Double_Click_Method_Caller_Creator _Double_Click_Method_Caller_Creator = new Double_Click_Method_Caller_Creator();
            // Creates an object to use the "Create" method of the "Double_Click_Method_Caller_Creator" class.
            _Double_Click_Method_Caller_Creator.Create(_Buffer_Gate_Game_Object);
            // Adds need methods to functioners array of the double click methods callers component to lead it to call.

            On_Trigger_Exit_Method_Caller_Creator _On_Trigger_Exit_Method_Caller_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            // Creates an object to use the "Create" method of the "On_Trigger_Exit_Method_Caller_Creator" class.
            _On_Trigger_Exit_Method_Caller_Creator.Create(_Buffer_Gate_Game_Object);
            // Adds need methods to functioners array of the on trigger methods callers component to lead it to call.
        }

        #endregion
    }
}
