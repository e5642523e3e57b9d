namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.And_Logic_Gates.Creators.Templates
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
    /// A class includes a method that create an "And Gate" on and it's "Gate Model" game objects.
    /// </summary>
    internal class Editable_And_Gate_Creator : Creators_Base
    {
        /// <summary>
        /// The constructor of the "Editable_And_Gate_Creator" class.
        /// </summary>
        public Editable_And_Gate_Creator() { }

        #region Methods

        /// <summary>
        /// Creates an "And Gate" on and it's "Gate Model" game objects.
        /// </summary>
        /// <param name="Components_Holder_Transform_Ref">The transform reference of the components holder object.</param>
        /// <param name="And_Gate_Model_Transform_Ref">The transform reference of a game object on which the creating operations will be ended.</param>
        /// <param name="Connection_Reference">A reference to an object contains the relevant methods to interact with the relevant database.</param>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform And_Gate_Model_Transform_Ref, Connection Connection_Reference)
        {
            // Creates a game object as a clone of the prefab named "And_Gate_Model" under the "Gate Models" game object.
            GameObject _And_Gate_Game_Object = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference),
                Components_Holder_Transform_Ref) as GameObject;

            // All database writes for the new gate happen on the open connection before
            // Close_Database below: name and tag, position, rotation and the count increment. The
            // steps after the close never use Connection_Reference, and any new step that reads or
            // writes a record must go above it.
            Usual_Properties.Names_and_Tags.Templates.Initializer _Name_and_Tag_Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // Creates an object to use the "Initialize" method of the "Initializer" class.
            _Name_and_Tag_Initializer.Initialize(_And_Gate_Game_Object, "And Logic Gate", Connection_Reference);
            // Sets the record of the game object's name and tags property values on the relevant database.

            Usual_Properties.Positions.Templates.Initializer _Position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            // Creates an object to use the "Initialize" method of the "Initializer" class.
            _Position_Initializer.Initialize(_And_Gate_Game_Object, And_Gate_Model_Transform_Ref, Connection_Reference);
            // Initializes the record which's values of x and y property is equal to the "position_x" and "position_y" parameter values.

            Usual_Properties.Rotations_Z.Templates.Record_Creator _Rotation_Z_Record_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // Creates an object to use the parametreless method of the "Record_Creator" class.
            _Rotation_Z_Record_Creator.Create(_And_Gate_Game_Object, Connection_Reference);
            // Creates a record that holds the z rotation property's value of the game object.

            Record_Value_Incrementor _Record_Value_Incrementor = new Record_Value_Incrementor();
            // Creates an object to use the "Increment" method of the "Record_Value_Incrementor" class.
            _Record_Value_Incrementor.Increment("And Logic Gate", Connection_Reference);
            // Increments the value of the "And_Gates_Count" record's value by one.
            Connection_Reference.Close_Database();
            // Closes the relevant database because of being opened from at least one class.

            // Creates a game object that holds the build strings of the triggered logic gates components.
            Text_Holder_Creator _Text_Holder_Creator = new Text_Holder_Creator();
            // Creates an object to use the "Create" method of the "Text_Holder_Creator" class.
            _Text_Holder_Creator.Create(_And_Gate_Game_Object.transform);
            // Creates the "Text Holder" object under the current game object.

            // Creates the leads of the "And Gate".
            Editable_Component_Leads_Creator _Editable_Component_Leads_Creator = new Editable_Component_Leads_Creator();
            // The leads and the eight components added below are the same set
            // Editable_And_Gates_Recreator gives each gate it rebuilds. A change to one list
            // should be made in the other too, so a reloaded gate carries the same scripts as a
            // newly placed one.
            _Editable_Component_Leads_Creator.Create(_And_Gate_Game_Object);

            // Adds the "Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr" class which includes the methods that sets the selected logic gate lines "position_x" and "position_y" properties to the game object as a component.
            _And_Gate_Game_Object.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            // Adds the "Selected_Component_Finalizer" class which includes the methods that improves the operations on the logic gate lines for the game object to let them executed.
            _And_Gate_Game_Object.AddComponent<Selected_Component_Finalizer>();
            // Adds the "Position_X_and_Y_Value_Modifier" class which includes the methods that gets the selected logic gates display marker game object position values to the game object as a component.
            _And_Gate_Game_Object.AddComponent<Position_X_and_Y_Value_Modifier>();
            // Adds the "Position_X_and_Y_Markers_Modifier" class which includes the methods that modifies the relevant logic gates display markers position values regarding the logic gate on which the move operations are used to game object as a component.
            _And_Gate_Game_Object.AddComponent<Position_X_and_Y_Markers_Modifier>();
            // Adds the "Rotation_Z_Marker_Holder" class which includes the methods that modifies the relevant logic gates display marker z rotation values in an error case to the game object as a component.
            _And_Gate_Game_Object.AddComponent<Rotation_Z_Marker_Holder>();

            // Adds the "And_Gate_Main_Script" class which includes the methods that execute the logical operations of the component and its derivatives to the game object as a component.
            _And_Gate_Game_Object.AddComponent<And_Gate_Main_Script>();
            // Adds the "Cmpnnt_w_Sngle_Own_Inpt_Rplcr" class which includes the methods that replaces the values of the own inputs with the values of the parameter inputs if an error case occured to the game object as a component.
            _And_Gate_Game_Object.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            // Adds the "Outdated_Component_Record_Modifier" class which includes the methods that updates the value of the component records' in an error case to the game object as a component.
            _And_Gate_Game_Object.AddComponent<Usual_Properties.Scripts.Outdated_Component_Record_Modifier>();

            // From here on the order matches the recreator: images first, then the two colliders,
            // the rigidbody and finally the three event callers.
            Image_Initializer _Image_Initializer = new Image_Initializer();
            // Creates an object to use the parametreless method of the "Image_Initializer" class.
            _Image_Initializer.Initialize(_And_Gate_Game_Object);
            // Sets the material of the "And Gate" game objects and it's variants and their children.

            Box_Collider_Creator _Box_Collider_Creator = new Box_Collider_Creator();
            // Creates an object to use the "Create" method of the "Box_Collider_Creator" class.
            _Box_Collider_Creator.Create(_And_Gate_Game_Object, new Vector2(400, 200), new Vector2(0, 0), true);
            // The second collider is 0.2 larger on each axis than the first, with the same zero
            // offset, and differs only in the last argument. Both sizes are repeated in the
            // recreator and in the not-editable creator, so all three must change together.
            _Box_Collider_Creator.Create(_And_Gate_Game_Object, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            // Creates the two box collider components of the game object.

            Rigidbody_Creator _Rigidbody_Creator = new Rigidbody_Creator();
            // Creates an object to use the "Create" method of the "Rigidbody_Creator" class.
            _Rigidbody_Creator.Create(_And_Gate_Game_Object);
            // Creates the rigidbody components of the game object.

            Drag_Method_Caller_Creator _Drag_Method_Caller_Creator = new Drag_Method_Caller_Creator();
            // Creates an object to use the "Create" method of the "Drag_Method_Caller_Creator" class.
            _Drag_Method_Caller_Creator.Create(_And_Gate_Game_Object);
            // Adds need methods to functioners array of the drag callers component to lead them to call.

            Double_Click_Method_Caller_Creator _Double_Click_Method_Caller_Creator = new Double_Click_Method_Caller_Creator();
            // Creates an object to use the "Create" method of the "Double_Click_Method_Caller_Creator" class.
            _Double_Click_Method_Caller_Creator.Create(_And_Gate_Game_Object);
            // Adds need methods to functioners array of the double click methods callers component to lead it to call.

            On_Trigger_Exit_Method_Caller_Creator _On_Trigger_Exit_Method_Caller_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            // Creates an object to use the "Create" method of the "On_Trigger_Exit_Method_Caller_Creator" class.
            _On_Trigger_Exit_Method_Caller_Creator.Create(_And_Gate_Game_Object);
            // Adds need methods to functioners array of the on trigger methods callers component to lead it to call.
        }

        #endregion
    }

    /// <summary>
    /// A class includes a method that re-create the editable "And Logic Gate"s on a circuit and make the circuit runtime run again.
    /// </summary>
    /// <remarks>Sets the number parameters' "Target Input" properties values to their "Input" properties values and creates the triggereds' lead children.</remarks>
    internal class Editable_And_Gates_Recreator : Creators_Base
    {
        /// <summary>
        /// The constructor of the "Editable_And_Gates_Recreator" class.
        /// </summary>
        public Editable_And_Gates_Recreator() { }

        #region Methods

        /// <summary>
        /// Re-creates the editable "And Logic Gate"s on a circuit and make the circuit runtime run again.
        /// </summary>
        /// <param name="Circuit_Transform_Ref">The transform reference of the current circuit game object.</param>
        /// <param name="Connection_Reference">A reference to an object contains the relevant methods to interact with the relevant database.</param>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            // Creates an instance of the "Record_Getter" class to use the "Get" method of the class as a priority.
            Record_Getter _Record_Getter = new Record_Getter();

            // "And Logic Gate" is the same key Editable_And_Gate_Creator passes to
            // Record_Value_Incrementor. The number read here is therefore the count of gates
            // placed and recorded. A null value converts to 0; a negative value fails when the
            // array is created.
            int _And_Gate_Count = Convert.ToInt32(_Record_Getter.Get("And Logic Gate", Connection_Reference));

            // Returning before GetChild(0) means a circuit with no and gates needs no container
            // child, and no reinitializer runs on an empty array.
            if (_And_Gate_Count == 0) { return; }

            // Recreated gates go under the circuit's first child, not under a components holder
            // passed in. The same container is also handed to the position reinitializer below.
            Transform Object_Container_Transform_Ref = Circuit_Transform_Ref.GetChild(0);

            // Creates an array to store the instantiated and gate game objects.
            GameObject[] _And_Gate_Instances = new GameObject[_And_Gate_Count];

            // The loop fills the array in index order, and every slot is set before the
            // reinitializers receive the array.
            for (int _And_Gate_Number = 0; _And_Gate_Number < _And_Gate_Count; _And_Gate_Number++)
            {
                // The prefab is loaded again on every pass. If the path loads nothing, Instantiate
                // throws. If the loaded asset is not a GameObject, the "as" cast gives null and
                // the AddComponent calls below throw.
                GameObject _And_Gate_Game_Object_Instance = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference),
                 Object_Container_Transform_Ref) as GameObject;

                // Sets the current game object instance to the game objects array as the value of the element.
                _And_Gate_Instances[_And_Gate_Number] = _And_Gate_Game_Object_Instance;

                // Adds the "Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr" class which includes the methods that sets the selected logic gate lines "position_x" and "position_y" properties to the game object as a component.
                _And_Gate_Game_Object_Instance.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                // Adds the "Selected_Component_Finalizer" class which includes the methods that improves the operations on the logic gate lines for the game object to let them executed.
                _And_Gate_Game_Object_Instance.AddComponent<Selected_Component_Finalizer>();
                // Adds the "Position_X_and_Y_Value_Modifier" class which includes the methods that gets the selected logic gates display marker game object position values to the game object as a component.
                _And_Gate_Game_Object_Instance.AddComponent<Position_X_and_Y_Value_Modifier>();
                // Adds the "Position_X_and_Y_Markers_Modifier" class which includes the methods that modifies the relevant logic gates display markers position values regarding the logic gate on which the move operations are used to game object as a component.
                _And_Gate_Game_Object_Instance.AddComponent<Position_X_and_Y_Markers_Modifier>();
                // Adds the "Rotation_Z_Marker_Holder" class which includes the methods that modifies the relevant logic gates display marker z rotation values in an error case to the game object as a component.
                _And_Gate_Game_Object_Instance.AddComponent<Rotation_Z_Marker_Holder>();

                // Adds the "And_Gate_Main_Script" class which includes the methods that execute the logical operations of the component and its derivatives to the game object as a component.
                _And_Gate_Game_Object_Instance.AddComponent<And_Gate_Main_Script>();
                // Adds the "Cmpnnt_w_Sngle_Own_Inpt_Rplcr" class which includes the methods that replaces the values of the own inputs with the values of the parameter inputs if an error case occured to the game object as a component.
                _And_Gate_Game_Object_Instance.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                // Adds the "Outdated_Component_Record_Modifier" class which includes the methods that updates the value of the component records' in an error case to the game object as a component.
                _And_Gate_Game_Object_Instance.AddComponent<Usual_Properties.Scripts.Outdated_Component_Record_Modifier>();
            }

            // Reinitializers are used here rather than initializers, and no incrementor or
            // Close_Database call follows. Reloading gates therefore leaves the stored count
            // unchanged, and the connection stays open for the caller.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer _Name_and_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // Creates an object to use the parametreless method of the "Reinitializer" class.
            _Name_and_Tag_Reinitializer.Reinitialize(_And_Gate_Instances, "And Logic Gate", Connection_Reference);
            // Sets the records of all the instantiated and gate game objects' name and tags property values again.

            Usual_Properties.Positions.Templates.Reinitializer _Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // Creates an object to use the parametreless method of the "Reinitializer" class.
            _Position_Reinitializer.Reinitialize(_And_Gate_Instances, Object_Container_Transform_Ref, Connection_Reference);
            // Sets the records of all the instantiated and gate game objects' position coordinates again.

            Usual_Properties.Rotations_Z.Templates.Reinitializer _Rotation_Z_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            // Creates an object to use the parametreless method of the "Reinitializer" class.
            _Rotation_Z_Reinitializer.Reinitialize(_And_Gate_Instances, Connection_Reference);
            // Sets the records of all the instantiated and gate game objects' rotation z property values again.

            Text_Holders_Creator _Text_Holders_Creator = new Text_Holders_Creator();
            // Creates an object to use the "Create" method of the "Text_Holders_Creator" class.

            _Text_Holders_Creator.Create(_And_Gate_Instances);
            // Creates "Text" component holders game objects of all the instantiated and gate object instances.

            Editable_Components_Leads_Creator _Editable_Components_Leads_Creator = new Editable_Components_Leads_Creator();
            // Creates an object to use the "Create" method of the "Editable_Components_Leads_Creator" class.
            _Editable_Components_Leads_Creator.Create(_And_Gate_Instances);
            // Creates the lead children game objects of all the instantiated and gate object instances.

            Images_Initializer _Images_Initializer = new Images_Initializer();
            // Creates an object to use the "Initialize" method of the "Images_Initializer" class.
            _Images_Initializer.Initialize(_And_Gate_Instances);
            // Sets the "Sprite" component references of all the instantiated and gate object instances' images.

            Box_Colliders_Creator _Box_Colliders_Creator = new Box_Colliders_Creator();
            // Creates an object to use the "Create" method of the "Box_Colliders_Creator" class.
            _Box_Colliders_Creator.Create(_And_Gate_Instances, new Vector2(400, 200), new Vector2(0, 0), true);
            // These sizes must stay equal to those in Editable_And_Gate_Creator, so a reloaded
            // gate collides exactly like a newly placed one.
            _Box_Colliders_Creator.Create(_And_Gate_Instances, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            // Creates the two box collider components of all the instantiated and gate object instances.

            Rigidbodies_Creator _Rigidbody_Creator = new Rigidbodies_Creator();
            // Creates an object to use the "Create" method of the "Rigidbodies_Creator" class.
            _Rigidbody_Creator.Create(_And_Gate_Instances);
            // Creates the rigidbody components of all the instantiated and gate object instances.

            Drag_Method_Callers_Creator _Drag_Method_Callers_Creator = new Drag_Method_Callers_Creator();
            // Creates an object to use the "Create" method of the "Drag_Method_Callers_Creator" class.
            _Drag_Method_Callers_Creator.Create(_And_Gate_Instances);
            // Adds need methods to functioners array of the drag callers component to lead them to call.

            Double_Click_Method_Callers_Creator _Double_Click_Method_Caller_Creator = new Double_Click_Method_Callers_Creator();
            // Creates an object to use the "Create" method of the "Double_Click_Method_Callers_Creator" class.
            _Double_Click_Method_Caller_Creator.Create(_And_Gate_Instances);
            // Adds need methods to functioners array of the double click methods callers component to lead them to call.

            On_Trigger_Exit_Method_Callers_Creator _On_Trigger_Exit_Method_Caller_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            // Creates an object to use the "Create" method of the "On_Trigger_Exit_Method_Callers_Creator" class.
            _On_Trigger_Exit_Method_Caller_Creator.Create(_And_Gate_Instances);
            // Adds need methods to functioners array of the on trigger methods callers component to lead them to call.
        }

        #endregion
    }

    /// <summary>
    /// A class includes a method that create the not editable "And Logic Gate"s on a circuit.
    /// </summary>
    internal class Not_Editable_And_Gates_Creator : Creators_Base
    {
        /// <summary>
        /// The constructor of the "Not_Editable_And_Gates_Creator" class.
        /// </summary>
        public Not_Editable_And_Gates_Creator() { }

        #region Methods

        /// <summary>
        /// Creates the not editable "And Logic Gate"s on a circuit.
        /// </summary>
        /// <param name="Circuit_Transform_Ref">A reference to the "Transform" component of the game object of the circuit on the game scene that is currently being opened.</param>
        /// <param name="Connection_Reference">A reference to an object contains the relevant methods to interact with the relevant database.</param>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            // The not-editable path gives each gate only And_Gate_Main_Script. It adds none of the
            // selection, position, marker, input-replacer or record-modifier components, and none
            // of the event callers.
            Record_Getter _Record_Getter = new Record_Getter();
            // Creates an object to use the relevant methods.

            int _And_Gate_Count = Convert.ToInt32(_Record_Getter.Get("And Logic Gate", Connection_Reference));

            // With no gates the method returns before GetChild(0), so no container child is
            // required.
            if (_And_Gate_Count == 0) { return; }

            // Gets the child game object that under the circuit game object.
            Transform Object_Container_Transform_Ref = Circuit_Transform_Ref.GetChild(0);

            // Creates an array to store the instantiated and gate game objects.
            GameObject[] _And_Gate_Instances = new GameObject[_And_Gate_Count];

            // Loads the relevant prefab during the instantiations of the and gate game objects.
            for (int _And_Gate_Number = 0; _And_Gate_Number < _And_Gate_Count; _And_Gate_Number++)
            {
                // Creates an object that stores the relevant and gate game object instance reference.
                GameObject _And_Gate_Instance = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference),
                    Object_Container_Transform_Ref) as GameObject;

                // Sets the current game object instance to the game objects array as the value of the element.
                _And_Gate_Instances[_And_Gate_Number] = _And_Gate_Instance;

                // Adds the "And_Gate_Main_Script" class which includes the methods that execute the logical operations of the component and its derivatives to the game object as a component.
                _And_Gate_Instance.AddComponent<And_Gate_Main_Script>();
            }


            // The "And Logic Gate" key must match the one used for the count above, so the array
            // length agrees with the stored records.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer _Name_and_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // Creates an object to use the parametreless method of the "Reinitializer" class.
            _Name_and_Tag_Reinitializer.Reinitialize(_And_Gate_Instances, "And Logic Gate", Connection_Reference);
            // Sets the records of all the instantiated and gate game objects' name and tags property values again.

            Usual_Properties.Positions.Templates.Reinitializer _Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // Creates an object to use the parametreless method of the "Reinitializer" class.
            _Position_Reinitializer.Reinitialize(_And_Gate_Instances, Object_Container_Transform_Ref, Connection_Reference);
            // Sets the records of all the instantiated and gate game objects' position coordinates again.

            Usual_Properties.Rotations_Z.Templates.Reinitializer _Rotation_Z_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            // Creates an object to use the parametreless method of the "Reinitializer" class.
            _Rotation_Z_Reinitializer.Reinitialize(_And_Gate_Instances, Connection_Reference);
            // Sets the records of all the instantiated and gate game objects' rotation z property values again.

            Text_Holders_Creator _Text_Holders_Creator = new Text_Holders_Creator();
            // Creates an object to use the "Create" method of the "Text_Holders_Creator" class.

            _Text_Holders_Creator.Create(_And_Gate_Instances);
            // Create "Text" component holders game objects of all the instantiated and gate object instances.

            Not_Editable_Components_Leads_Creator _Leads_Creator = new Not_Editable_Components_Leads_Creator();
            // Creates an object to use the "Create" method of the "Not_Editable_Components_Leads_Creator" class.
            _Leads_Creator.Create(_And_Gate_Instances);
            // Creates the lead children game objects of all the instantiated and gate object instances.

            Images_Initializer _Images_Initializer = new Images_Initializer();
            // Creates an object to use the "Initialize" method of the "Images_Initializer" class.
            _Images_Initializer.Initialize(_And_Gate_Instances);
            // Sets the "Sprite" component references of all the instantiated and gate object instances' images.

            Box_Colliders_Creator _Box_Colliders_Creator = new Box_Colliders_Creator();
            // Creates an object to use the "Create" method of the "Box_Colliders_Creator" class.
            _Box_Colliders_Creator.Create(_And_Gate_Instances, new Vector2(400, 200), new Vector2(0, 0), true);
            // The collider sizes and offsets are the same as in the editable paths. After the
            // rigidbody the method ends, and no drag, double-click or trigger-exit caller is
            // added.
            _Box_Colliders_Creator.Create(_And_Gate_Instances, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            // Creates the two box collider components of all the instantiated and gate object instances.

            Rigidbodies_Creator _Rigidbody_Creator = new Rigidbodies_Creator();
            // Creates an object to use the "Create" method of the "Rigidbodies_Creator" class.
            _Rigidbody_Creator.Create(_And_Gate_Instances);
            // Creates the rigidbody components of all the instantiated and gate object instances.
        }

        #endregion
    }
}
