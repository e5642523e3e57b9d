namespace Assets.GameObjects.Circuits.Components.Input_Components.Switches.Creators.Templates
{
    using Assets.GameObjects.Circuits.Components.Creators.Template;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.One_Click_Method_Caller_Template;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
    using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
    using Assets.GameObjects.SQLite.Connection.Templates;
    using System;
    using UnityEngine;

    /// <summary>
    /// A class includes a method that create the not editable "Switches"s on a circuit.
    /// </summary>
    internal class Not_Editable_Switches_Creator : Creators_Base
    {
        /// <summary>
        /// The constructor of the "Not_Editable_Switches_Creator" class.
        /// </summary>
        public Not_Editable_Switches_Creator() { }

        #region Methods

        /// <summary>
        /// Creates the not editable "Switches" on the circuit.
        /// </summary>
        /// <param name="Circuit_Transform_Ref">A reference to the "Transform" component of the game object of the circuit on the game scene that is currently being opened.</param>
        /// <param name="Connection_Reference">A reference to an object contains the relevant methods to interact with the relevant database.</param>
        /// <remarks>Creates the not editable "Switches" on the circuit.</remarks>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            // Creates an object to use the relevant methods.
            Record_Getter _Record_Getter = new Record_Getter();

            // Convert.ToInt32 turns a null record value into 0, which the next line treats as a
            // circuit with no switches. A non-numeric value throws FormatException. A negative
            // count passes the zero check and then fails when the array is created.
            int _Switch_Count = Convert.ToInt32(_Record_Getter.Get("Switch", Connection_Reference));

            // Returning here comes before GetChild(0). A circuit without switches is left
            // untouched, and the reinitializers below never get an empty array.
            if (_Switch_Count == 0) { return; }

            // Gets the child game object that under the circuit game object.
            Transform Object_Container_Transform_Ref = Circuit_Transform_Ref.GetChild(0);

            // Creates an array to store the instantiated switch game objects.
            GameObject[] _Switch_Instances = new GameObject[_Switch_Count];

            // Loads the relevant prefab during the instantiations of the switch game objects.
            for (int _Switch_Number = 0; _Switch_Number < _Switch_Count; _Switch_Number++)
            {
                // Creates an object that stores the relevant switch game object instance reference.
                GameObject _Switch_Instance = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference),
                    Object_Container_Transform_Ref) as GameObject;

                // Sets the current game object instance to the game objects array as the value of the element.
                _Switch_Instances[_Switch_Number] = _Switch_Instance;

                // Adds the "Switch_Main_Script" component to the instantiated switch game object.
                _Switch_Instance.AddComponent<Switch_Main_Script>();
            }

            // All switches are instantiated and given their main script before any record is read
            // back, because each reinitializer takes the whole array at once. The "Switch" key
            // here must match the key used for the count above. Otherwise the array length and the
            // stored records refer to different components.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer _Name_and_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // Creates an object to use the parametreless initialize method of the "Reinitializer" class as a priority.
            _Name_and_Tag_Reinitializer.Reinitialize(_Switch_Instances, "Switch", Connection_Reference);
            // Sets the records of all the instantiated switch game objects' name and tags property values again.

            Usual_Properties.Positions.Templates.Reinitializer _Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // Creates an object to use the parametreless initialize method of the "Reinitializer" class.
            _Position_Reinitializer.Reinitialize(_Switch_Instances, Object_Container_Transform_Ref, Connection_Reference);
            // Sets the records of all the instantiated switch game objects' position coordinates again.

            Usual_Properties.Rotations_Z.Templates.Reinitializer _Rotation_Z_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            // Creates an object to use the parametreless initialize method of the "Reinitializer" class.
            _Rotation_Z_Reinitializer.Reinitialize(_Switch_Instances, Connection_Reference);
            // Sets the records of all the instantiated switch game objects' rotation z property values again.

            Text_Holders_Creator _Text_Holders_Creator = new Text_Holders_Creator();
            // Creates an object to use the "Create" method of the "Text_Holders_Creator" class.

            _Text_Holders_Creator.Create(_Switch_Instances);
            // Create "Text" component holders game objects of all the instantiated switch object instances.

            Not_Editable_Leads_Creator _Leads_Creator = new Not_Editable_Leads_Creator();
            // Creates an object to use the "Create" method of the "Not_Editable_Leads_Creator" class.
            _Leads_Creator.Create(_Switch_Instances);
            // Creates the lead children game objects of all the instantiated switch object instances.

            Images_Initializer _Images_Initializer = new Images_Initializer();
            // Creates an object to use the "Initialize" method of the "Images_Initializer" class.
            _Images_Initializer.Initialize(_Switch_Instances);
            // Sets the "Sprite" component references of all the instantiated switch object instances' images.

            Box_Colliders_Creator _Box_Colliders_Creator = new Box_Colliders_Creator();
            // Creates an object to use the "Create" method of the "Box_Colliders_Creator" class.
            _Box_Colliders_Creator.Create(_Switch_Instances, new Vector2(300, 250), new Vector2(45.24149f, 1.525879f), true);
            // The second collider is 0.2 larger on each axis than the first and uses the same
            // offset. Only the last argument differs between the two calls, so a change to one
            // size or offset should be matched in the other.
            _Box_Colliders_Creator.Create(_Switch_Instances, new Vector2(300.2f, 250.2f), new Vector2(45.24149f, 1.525879f), false);
            // Creates the two box collider components of all the instantiated switch object instances.

            Rigidbodies_Creator _Rigidbodies_Creator = new Rigidbodies_Creator();
            // Creates an object to use the "Create" method of the "Rigidbodies_Creator" class.
            _Rigidbodies_Creator.Create(_Switch_Instances);
            // Creates the rigidbody components of all the instantiated switch object instances.

            Image_Modifiers_Creator _Image_Modifier_Creator = new Image_Modifiers_Creator();
            // Creates an object to use the "Create" method of the "Image_Modifiers_Creator" class.
            _Image_Modifier_Creator.Create(_Switch_Instances);

            // This is the only event caller a not-editable switch receives. Unlike the editable
            // gates, it gets no drag, double-click or trigger-exit callers.
            NE_Switches_One_Click_Method_Callers_Creator _NE_Switches_One_Click_Method_Callers_Creator = new NE_Switches_One_Click_Method_Callers_Creator();
            // Creates an object to use the "Create" method of the "NE_Switches_One_Click_Method_Callers_Creator" class.
            _NE_Switches_One_Click_Method_Callers_Creator.Create(_Switch_Instances);
            // Adds need methods to functioners array of the on click method caller component to lead it to call.
        }

        #endregion
    }
}
