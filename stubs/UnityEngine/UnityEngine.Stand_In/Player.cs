// The stand-in's player: what the Unity player does for the host and the tests. It builds the
// scene, runs frames, and turns the host's commands into the touches and typing of a person:
//   frames N            runs N frames
//   tap PATH            a click on the object (handlers on it or its nearest parent that has one)
//   double-tap PATH     a tap, one frame, a tap
//   drag PATH DX DY     a press on the object and a drag by DX, DY pixels in Drag_Steps_Count steps
//   pinch PATH D        two fingers (pointerId 0 and 1) that start on the object and move apart by
//                       D pixels in total (for a negative D, start apart and come together on it)
//   type PATH TEXT      sets the object's InputField text and calls its onEndEdit listeners
//   show                prints the active objects of the scene as a tree
//   quit                ends
// PATH is object names from the scene root joined by '/', with [i] (0-based) to pick the i-th of
// same-named active siblings. After each input command the player runs one frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine.Stand_In
{
    public class Player
    {
        private const int Drag_Steps_Count = 4;

        /// <summary>
        /// Resets all global state, reads the settings, builds the scene and runs the first frame.
        /// Only one player runs at a time.
        /// </summary>
        public Player(Action Build_Scene)
        {
            Runtime.Reset(Build_Scene);
            Settings.Read();
            Java_Side.Reset();
            Runtime.Build_Scene();
            Runtime.Run_Frame();
        }

        public bool Has_Quit
        {
            get { return Runtime.Has_Quit; }
        }

        public List<string> Exceptions
        {
            get { return Runtime.Exceptions_List; }
        }

        public void Run(TextReader Input, TextWriter Output)
        {
            string Command_Line;
            while (!Runtime.Has_Quit && (Command_Line = Input.ReadLine()) != null)
            {
                Output.Write(Execute(Command_Line));
                Output.Flush();
            }
        }

        /// <summary>
        /// Runs one command; returns what it prints (each line ending with a new line), "" if nothing.
        /// </summary>
        public string Execute(string Command_Line)
        {
            string Line = Command_Line.Trim();
            int Space_Index = Line.IndexOf(' ');
            string Command = Space_Index < 0 ? Line : Line.Substring(0, Space_Index);
            string Arguments = Space_Index < 0 ? "" : Line.Substring(Space_Index + 1).Trim();
            if (Line.Length == 0 || Runtime.Has_Quit)
            {
                return "";
            }
            try
            {
                switch (Command)
                {
                    case "frames":
                        for (int Each_Frame_Number = int.Parse(Arguments, CultureInfo.InvariantCulture); Each_Frame_Number > 0 && !Runtime.Has_Quit; Each_Frame_Number--)
                        {
                            Runtime.Run_Frame();
                        }
                        return "";
                    case "tap":
                        Tap(Find_Object(Arguments));
                        Runtime.Run_Frame();
                        return "";
                    case "double-tap":
                        GameObject Tapped_Object = Find_Object(Arguments);
                        Tap(Tapped_Object);
                        Runtime.Run_Frame();
                        Tap(Tapped_Object);
                        Runtime.Run_Frame();
                        return "";
                    case "drag":
                        string[] Drag_Parts = Split_Last_Numbers(Arguments, 2);
                        Drag(Find_Object(Drag_Parts[0]), Parse(Drag_Parts[1]), Parse(Drag_Parts[2]));
                        return "";
                    case "pinch":
                        string[] Pinch_Parts = Split_Last_Numbers(Arguments, 1);
                        Pinch(Find_Object(Pinch_Parts[0]), Parse(Pinch_Parts[1]));
                        return "";
                    case "type":
                        Type_Text(Arguments);
                        return "";
                    case "show":
                        StringBuilder Tree = new StringBuilder();
                        foreach (GameObject Each_Root in Runtime.Root_Objects_List)
                        {
                            Show_Object(Each_Root, 0, Tree);
                        }
                        return Tree.ToString();
                    case "quit":
                        Runtime.Has_Quit = true;
                        return "";
                    default:
                        throw new FormatException("unknown command '" + Command + "'");
                }
            }
            catch (FormatException Exception_Reference)
            {
                return "error: " + Exception_Reference.Message + "\n";
            }
        }

        private static void Tap(GameObject Tapped_Object)
        {
            Runtime.Run_Pending_Starts();
            PointerEventData Event_Data = new PointerEventData { position = Get_Screen_Point(Tapped_Object) };
            GameObject Handler_Object = Find_Handler_Object<IPointerClickHandler>(Tapped_Object);
            Send<IPointerClickHandler>(Handler_Object, Handler => Handler.OnPointerClick(Event_Data));
        }

        /// <summary>
        /// OnDrag goes to the current pointerDrag, which handlers may switch during the drag; no
        /// click follows.
        /// </summary>
        private static void Drag(GameObject Pressed_Object, float Distance_X, float Distance_Y)
        {
            Runtime.Run_Pending_Starts();
            PointerEventData Event_Data = new PointerEventData { position = Get_Screen_Point(Pressed_Object), pointerDrag = Find_Handler_Object<IDragHandler>(Pressed_Object) };
            for (int Each_Step_Number = 0; Each_Step_Number < Drag_Steps_Count && !Runtime.Has_Quit; Each_Step_Number++)
            {
                Move(Event_Data, Distance_X / Drag_Steps_Count, Distance_Y / Drag_Steps_Count);
                Runtime.Run_Frame();
            }
            Runtime.Run_Pending_Starts();
            Send<IEndDragHandler>(Event_Data.pointerDrag, Handler => Handler.OnEndDrag(Event_Data));
            Event_Data.dragging = false;
            Runtime.Run_Frame();
        }

        private static void Pinch(GameObject Pinched_Object, float Distance)
        {
            Runtime.Run_Pending_Starts();
            GameObject Handler_Object = Find_Handler_Object<IDragHandler>(Pinched_Object);
            PointerEventData[] Pointers = new PointerEventData[2];
            for (int Each_Pointer_Number = 0; Each_Pointer_Number < 2; Each_Pointer_Number++)
            {
                Pointers[Each_Pointer_Number] = new PointerEventData { pointerId = Each_Pointer_Number, position = Get_Screen_Point(Pinched_Object), pointerDrag = Handler_Object };
            }
            // Fingers that come together start apart, so that they end a pixel each side of the
            // object (they never reach the same point, as real fingers don't).
            float Start_Offset = Distance < 0f ? -Distance / 2f + 1f : 0f;
            Pointers[0].position = new Vector2(Pointers[0].position.x - Start_Offset, Pointers[0].position.y);
            Pointers[1].position = new Vector2(Pointers[1].position.x + Start_Offset, Pointers[1].position.y);
            float Step_Distance = Distance / 2f / Drag_Steps_Count;
            for (int Each_Step_Number = 0; Each_Step_Number < Drag_Steps_Count && !Runtime.Has_Quit; Each_Step_Number++)
            {
                Move(Pointers[0], -Step_Distance, 0f);
                Move(Pointers[1], Step_Distance, 0f);
                Runtime.Run_Frame();
            }
            Runtime.Run_Pending_Starts();
            foreach (PointerEventData Each_Pointer in Pointers)
            {
                Send<IEndDragHandler>(Each_Pointer.pointerDrag, Handler => Handler.OnEndDrag(Each_Pointer));
                Each_Pointer.dragging = false;
            }
            Runtime.Run_Frame();
        }

        private static void Move(PointerEventData Event_Data, float Distance_X, float Distance_Y)
        {
            Runtime.Run_Pending_Starts();
            Event_Data.delta = new Vector2(Distance_X, Distance_Y);
            Event_Data.position = new Vector2(Event_Data.position.x + Distance_X, Event_Data.position.y + Distance_Y);
            Event_Data.dragging = true;
            Send<IDragHandler>(Event_Data.pointerDrag, Handler => Handler.OnDrag(Event_Data));
        }

        /// <summary>
        /// PATH TEXT: the path is the shortest start of the arguments that names an object with
        /// an InputField; the rest is the text.
        /// </summary>
        private void Type_Text(string Arguments)
        {
            for (int Each_Index = 0; Each_Index <= Arguments.Length; Each_Index++)
            {
                if (Each_Index == Arguments.Length || Arguments[Each_Index] == ' ')
                {
                    GameObject Typed_Object = Try_to_Find_Object(Arguments.Substring(0, Each_Index));
                    InputField Input_Field = Typed_Object != null ? Typed_Object.GetComponent<InputField>() : null;
                    if (Input_Field != null)
                    {
                        string Text = Each_Index == Arguments.Length ? "" : Arguments.Substring(Each_Index + 1);
                        Runtime.Run_Pending_Starts();
                        Input_Field.text = Text;
                        Runtime.Run_Script(() => Input_Field.onEndEdit.Invoke(Text));
                        Runtime.Run_Frame();
                        return;
                    }
                }
            }
            throw new FormatException("no object with an InputField at the start of '" + Arguments + "'");
        }

        /// <summary>
        /// The object itself or its nearest parent with an enabled handler of that kind.
        /// </summary>
        private static GameObject Find_Handler_Object<T>(GameObject Target_Object)
        {
            for (Transform Each_Transform = Target_Object.transform; Each_Transform != null; Each_Transform = Each_Transform.Parent_Reference)
            {
                foreach (Component Each_Component in Each_Transform.gameObject.Components_List_Reference)
                {
                    if (Each_Component is T && Runtime.Can_Receive_Messages(Each_Component))
                    {
                        return Each_Transform.gameObject;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Every enabled handler of that kind on the object, in component order.
        /// </summary>
        private static void Send<T>(GameObject Handler_Object, Action<T> Handler_Call)
        {
            if (Handler_Object == null)
            {
                return;
            }
            foreach (Component Each_Component in Handler_Object.Components_List_Reference.ToArray())
            {
                if (Each_Component is T && Runtime.Can_Receive_Messages(Each_Component))
                {
                    Runtime.Run_Script(() => Handler_Call((T)(object)Each_Component));
                }
            }
        }

        private static Vector2 Get_Screen_Point(GameObject Target_Object)
        {
            Camera Main_Camera = Camera.main;
            Vector3 Position = Target_Object.transform.position;
            return Main_Camera != null ? (Vector2)Main_Camera.WorldToScreenPoint(Position) : (Vector2)Position;
        }

        private static GameObject Find_Object(string Path)
        {
            GameObject Found_Object = Try_to_Find_Object(Path);
            if (Found_Object == null)
            {
                throw new FormatException("no active object at '" + Path + "'");
            }
            return Found_Object;
        }

        private static GameObject Try_to_Find_Object(string Path)
        {
            List<GameObject> Candidates_List = Runtime.Root_Objects_List;
            GameObject Found_Object = null;
            foreach (string Each_Part in Path.Split('/'))
            {
                string Name = Each_Part;
                int Index = 0;
                int Bracket_Index = Each_Part.LastIndexOf('[');
                if (Bracket_Index >= 0 && Each_Part.EndsWith("]", StringComparison.Ordinal)
                    && int.TryParse(Each_Part.Substring(Bracket_Index + 1, Each_Part.Length - Bracket_Index - 2), NumberStyles.None, CultureInfo.InvariantCulture, out Index))
                {
                    Name = Each_Part.Substring(0, Bracket_Index);
                }
                List<GameObject> Matches_List = Candidates_List.FindAll(Each_Object => Each_Object.Active_Self_Reference && !Each_Object.Is_Destroyed_Reference && Each_Object.Name_Reference == Name);
                if (Index >= Matches_List.Count)
                {
                    return null;
                }
                Found_Object = Matches_List[Index];
                Candidates_List = Found_Object.transform.Children_List_Reference.ConvertAll(Each_Child => Each_Child.gameObject);
            }
            return Found_Object;
        }

        /// <summary>
        /// Name, then "text" of a Text or InputField, [sprite] of an enabled Image, [x]/[ ] of a Toggle, in
        /// component order; a new line inside a text is shown as \n, to keep one line an object.
        /// </summary>
        private static void Show_Object(GameObject Shown_Object, int Level, StringBuilder Tree)
        {
            if (!Shown_Object.Active_Self_Reference || Shown_Object.Is_Destroyed_Reference)
            {
                return;
            }
            Tree.Append(' ', Level * 2).Append(Shown_Object.Name_Reference);
            foreach (Component Each_Component in Shown_Object.Components_List_Reference)
            {
                if (Each_Component is Text)
                {
                    Tree.Append(" \"").Append(((Text)Each_Component).text.Replace("\r", "").Replace("\n", "\\n")).Append('"');
                }
                else if (Each_Component is InputField)
                {
                    Tree.Append(" \"").Append(((InputField)Each_Component).text.Replace("\r", "").Replace("\n", "\\n")).Append('"');
                }
                else if (Each_Component is Image && ((Image)Each_Component).enabled && ((Image)Each_Component).sprite != null)
                {
                    Tree.Append(" [").Append(((Image)Each_Component).sprite.name).Append(']');
                }
                else if (Each_Component is Toggle)
                {
                    Tree.Append(((Toggle)Each_Component).isOn ? " [x]" : " [ ]");
                }
            }
            Tree.Append('\n');
            foreach (Transform Each_Child in Shown_Object.transform.Children_List_Reference)
            {
                Show_Object(Each_Child.gameObject, Level + 1, Tree);
            }
        }

        /// <summary>
        /// The path and the last numbers of "PATH N1 N2 ..." (a path may hold spaces).
        /// </summary>
        private static string[] Split_Last_Numbers(string Arguments, int Numbers_Count)
        {
            string[] Parts = new string[Numbers_Count + 1];
            string Rest = Arguments;
            for (int Each_Number = Numbers_Count; Each_Number > 0; Each_Number--)
            {
                int Space_Index = Rest.LastIndexOf(' ');
                if (Space_Index < 0)
                {
                    throw new FormatException("a path and " + Numbers_Count + " numbers are expected");
                }
                Parts[Each_Number] = Rest.Substring(Space_Index + 1);
                Rest = Rest.Substring(0, Space_Index).TrimEnd();
            }
            Parts[0] = Rest;
            return Parts;
        }

        private static float Parse(string Number)
        {
            return float.Parse(Number, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
