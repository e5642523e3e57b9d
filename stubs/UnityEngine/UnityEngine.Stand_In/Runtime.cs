// The stand-in's player loop (what Unity's engine does each frame): the scene's root objects,
// the player clock (1/60 s a frame, a fixed step of 0.02 s), the messages sent to scripts by
// name, the coroutines, and the logging of every exception a script throws.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Stand_In
{
    internal static class Runtime
    {
        internal const double Frame_Time_Step = 1.0 / 60.0;

        internal const double Fixed_Time_Step = 0.02;

        internal const int Coroutines_Phase = 0;

        internal const int Fixed_Update_Phase = 1;

        internal const int End_of_Frame_Phase = 2;

        internal const string Scene_Name = "Main";

        internal static List<GameObject> Root_Objects_List = new List<GameObject>();

        internal static List<Coroutine> Coroutines_List = new List<Coroutine>();

        internal static Dictionary<string, Object> Loaded_Assets_Dictionary = new Dictionary<string, Object>();

        internal static List<KeyValuePair<int, Action>> Next_Frame_Actions_List = new List<KeyValuePair<int, Action>>();

        internal static List<string> Exceptions_List = new List<string>();

        internal static int Frame_Number;

        internal static int Fixed_Step_Number;

        internal static double Player_Clock;

        internal static bool Is_End_of_Frame_Reached;

        internal static bool Has_Quit;

        internal static string Scene_to_Load_Reference;

        private static Action Build_Scene_Reference;

        private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> Messages_Dictionary = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        internal static void Reset(Action Build_Scene)
        {
            Root_Objects_List = new List<GameObject>();
            Coroutines_List = new List<Coroutine>();
            Loaded_Assets_Dictionary = new Dictionary<string, Object>();
            Next_Frame_Actions_List = new List<KeyValuePair<int, Action>>();
            Exceptions_List = new List<string>();
            Frame_Number = 0;
            Fixed_Step_Number = 0;
            Player_Clock = 0;
            Is_End_of_Frame_Reached = true;
            Has_Quit = false;
            Scene_to_Load_Reference = null;
            Build_Scene_Reference = Build_Scene;
            Destroyer.Reset();
            Trigger_Detector.Reset();
            Application.Remove_Log_Handlers();
            Input.multiTouchEnabled = true;
        }

        internal static void Build_Scene()
        {
            Run_Script(Build_Scene_Reference);
        }

        /// <summary>
        /// Fixed steps due, the device's answers, Start, Update, coroutines, LateUpdate, then the
        /// end of the frame: WaitForEndOfFrame, Destroy, and a scene load.
        /// </summary>
        internal static void Run_Frame()
        {
            if (Has_Quit)
            {
                return;
            }
            Frame_Number++;
            Is_End_of_Frame_Reached = false;
            // The clock is the frame count times 1/60 s, so frame 6 is at 0.1 s however long the
            // frames really took. Unity's player clock, by contrast, follows real time.
            Player_Clock = Frame_Number * Frame_Time_Step;
            while ((Fixed_Step_Number + 1) * Fixed_Time_Step <= Player_Clock + 1e-9)
            {
                Fixed_Step_Number++;
                Send_Message_to_Scene("FixedUpdate");
                Trigger_Detector.Run_Step();
                Resume_Coroutines(Fixed_Update_Phase);
            }
            foreach (KeyValuePair<int, Action> Each_Action in Next_Frame_Actions_List.FindAll(Each_Pair => Each_Pair.Key <= Frame_Number))
            {
                Next_Frame_Actions_List.Remove(Each_Action);
                Run_Script(Each_Action.Value);
            }
            Run_Pending_Starts();
            Send_Message_to_Scene("Update");
            Resume_Coroutines(Coroutines_Phase);
            Send_Message_to_Scene("LateUpdate");
            Is_End_of_Frame_Reached = true;
            Resume_Coroutines(End_of_Frame_Phase);
            Destroyer.Destroy_Waiting_Objects();
            if (Scene_to_Load_Reference != null)
            {
                Scene_to_Load_Reference = null;
                foreach (GameObject Each_Root in Root_Objects_List.ToArray())
                {
                    Destroyer.Destroy_Now(Each_Root);
                }
                Coroutines_List.Clear();
                Build_Scene();
            }
        }

        /// <summary>
        /// An answer of the device (a Java callback) that arrives on the next frame.
        /// </summary>
        internal static void Run_Next_Frame(Action Action_Reference)
        {
            Next_Frame_Actions_List.Add(new KeyValuePair<int, Action>(Frame_Number + 1, Action_Reference));
        }

        internal static void Run_Pending_Starts()
        {
            bool Has_Started_Any = true;
            while (Has_Started_Any)
            {
                Has_Started_Any = false;
                foreach (Component Each_Component in Get_Scene_Components())
                {
                    MonoBehaviour Script = Each_Component as MonoBehaviour;
                    if (Script != null && Script.Awake_Called_Reference && !Script.Start_Called_Reference && Can_Receive_Messages(Script))
                    {
                        Script.Start_Called_Reference = true;
                        Has_Started_Any = true;
                        Call_Message(Script, "Start");
                    }
                }
            }
        }

        private static void Send_Message_to_Scene(string Message_Name)
        {
            foreach (Component Each_Component in Get_Scene_Components())
            {
                if (Each_Component.Start_Called_Reference && Can_Receive_Messages(Each_Component))
                {
                    Call_Message(Each_Component, Message_Name);
                }
            }
        }

        private static void Resume_Coroutines(int Phase)
        {
            foreach (Coroutine Each_Coroutine in Coroutines_List.ToArray())
            {
                if (!Each_Coroutine.Is_Finished_Reference && Each_Coroutine.Is_Ready(Phase))
                {
                    Each_Coroutine.Step();
                }
            }
            Coroutines_List.RemoveAll(Each_Coroutine => Each_Coroutine.Is_Finished_Reference);
        }

        /// <summary>
        /// An enabled component of an object that is active with all its parents.
        /// </summary>
        internal static bool Can_Receive_Messages(Component Component_Reference)
        {
            Behaviour Behaviour_Reference = Component_Reference as Behaviour;
            return !Component_Reference.Is_Destroyed_Reference
                && (Behaviour_Reference == null || Behaviour_Reference.enabled)
                && Component_Reference.gameObject.Is_Active_in_Hierarchy;
        }

        /// <summary>
        /// The components of the active objects of the scene, in tree order.
        /// </summary>
        internal static List<Component> Get_Scene_Components()
        {
            List<Component> Components_List = new List<Component>();
            foreach (GameObject Each_Root in Root_Objects_List)
            {
                Add_Active_Components(Each_Root, Components_List);
            }
            return Components_List;
        }

        private static void Add_Active_Components(GameObject Game_Object_Reference, List<Component> Components_List)
        {
            if (!Game_Object_Reference.Active_Self_Reference || Game_Object_Reference.Is_Destroyed_Reference)
            {
                return;
            }
            Components_List.AddRange(Game_Object_Reference.Components_List_Reference);
            foreach (Transform Each_Child in Game_Object_Reference.transform.Children_List_Reference)
            {
                Add_Active_Components(Each_Child.gameObject, Components_List);
            }
        }

        /// <summary>
        /// Awake for every component not yet awake in the active part of the tree, in tree order.
        /// </summary>
        internal static void Awake_Tree(GameObject Game_Object_Reference)
        {
            if (!Game_Object_Reference.Active_Self_Reference || Game_Object_Reference.Is_Destroyed_Reference)
            {
                return;
            }
            foreach (Component Each_Component in Game_Object_Reference.Components_List_Reference.ToArray())
            {
                Call_Awake(Each_Component);
            }
            foreach (Transform Each_Child in Game_Object_Reference.transform.Children_List_Reference.ToArray())
            {
                Awake_Tree(Each_Child.gameObject);
            }
        }

        internal static void Call_Awake(Component Component_Reference)
        {
            if (!Component_Reference.Awake_Called_Reference && !Component_Reference.Is_Destroyed_Reference)
            {
                Component_Reference.Awake_Called_Reference = true;
                Call_Message(Component_Reference, "Awake");
            }
        }

        /// <summary>
        /// Calls a script's message method by name (any visibility); a Start that returns an
        /// IEnumerator runs as a coroutine, as in Unity.
        /// </summary>
        internal static void Call_Message(Component Component_Reference, string Message_Name, params object[] Arguments)
        {
            MonoBehaviour Script = Component_Reference as MonoBehaviour;
            if (Script == null)
            {
                return;
            }
            MethodInfo Method = Find_Message(Script.GetType(), Message_Name, Arguments.Length);
            if (Method == null)
            {
                return;
            }
            Run_Script(() =>
            {
                object Result = Invoke_Method(Method, Script, Arguments);
                System.Collections.IEnumerator Routine = Result as System.Collections.IEnumerator;
                if (Routine != null)
                {
                    Script.StartCoroutine(Routine);
                }
            });
        }

        private static MethodInfo Find_Message(Type Script_Type, string Message_Name, int Arguments_Count)
        {
            KeyValuePair<Type, string> Key = new KeyValuePair<Type, string>(Script_Type, Message_Name + "/" + Arguments_Count);
            MethodInfo Method;
            if (!Messages_Dictionary.TryGetValue(Key, out Method))
            {
                for (Type Each_Type = Script_Type; Each_Type != null && Method == null; Each_Type = Each_Type.BaseType)
                {
                    foreach (MethodInfo Each_Method in Each_Type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (Each_Method.Name == Message_Name && Each_Method.GetParameters().Length == Arguments_Count)
                        {
                            Method = Each_Method;
                        }
                    }
                }
                Messages_Dictionary[Key] = Method;
            }
            return Method;
        }

        /// <summary>
        /// Invokes by reflection and lets the script's own exception through, not the wrapper.
        /// </summary>
        private static object Invoke_Method(MethodInfo Method, object Target, object[] Arguments)
        {
            try
            {
                return Method.Invoke(Target, Arguments);
            }
            catch (TargetInvocationException Exception_Reference)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(Exception_Reference.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Runs a script call; what it throws is logged and the player goes on.
        /// </summary>
        internal static void Run_Script(Action Script_Call)
        {
            try
            {
                Script_Call();
            }
            catch (Exception Exception_Reference)
            {
                Log_Exception(Exception_Reference);
            }
        }

        /// <summary>
        /// Written to stderr, kept for Player.Exceptions, and raised through
        /// Application.logMessageReceived as LogType.Exception.
        /// </summary>
        internal static void Log_Exception(Exception Exception_Reference)
        {
            Console.Error.WriteLine(Exception_Reference.ToString());
            Exceptions_List.Add(Exception_Reference.ToString());
            try
            {
                Application.Raise_Log_Message(Exception_Reference.GetType().Name + ": " + Exception_Reference.Message, Exception_Reference.StackTrace ?? "", LogType.Exception);
            }
            catch (Exception Handler_Exception)
            {
                Console.Error.WriteLine(Handler_Exception.ToString());
            }
        }
    }
}
