// Reads a prefab layout file (Resources/<path>.layout) into a prefab object kept outside the scene.
//
// The format: text, UTF-8. Blank lines and lines whose first non-space character is '#' are
// ignored. Indentation is two spaces per level and gives the nesting. Exactly one root object at
// level 0.
//
//     object <Name>                 an object; <Name> is the rest of the line (may contain spaces)
//       tag <Tag>                   its tag (default "Untagged"); rest of the line
//       inactive                    it starts inactive (default active)
//       component <Type>            a component; <Type> is a Unity type's short name (RectTransform,
//                                   Camera, Canvas, Image, Text, InputField, Toggle, ScrollRect,
//                                   ContentSizeFitter, VerticalLayoutGroup, BoxCollider2D,
//                                   Rigidbody2D) or a project
//                                   script's full class name (e.g. Assets.GameObjects.Foo.Script)
//         <field> <value>           a value of that component, one a line, one level under it:
//                                     Text / InputField:  text <the rest of the line>
//                                     Image:              color <r> <g> <b> <a>
//                                                         sprite <Resources path of a .sprite>
//                                     Toggle:             isOn true|false
//                                     RectTransform:      size <w> <h>
//                                                         position <x> <y>  (local position)
//                                     (a Transform)       position <x> <y> <z> (local)
//                                                         scale <x> <y> <z>
//                                     BoxCollider2D:      size <w> <h>  offset <x> <y>
//                                                         isTrigger true|false
//       object <Child Name>         children, in order, one level under their parent
//
// Every object gets a RectTransform (a `component RectTransform` or `component Transform` line
// only carries its values). Components are added in the order written; no Awake runs on a prefab
// (it runs on each clone once the whole tree is built). Project scripts are found by full name in
// the loaded assemblies. A line that breaks the format throws, naming the file and line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine.UI;

namespace UnityEngine.Stand_In
{
    internal static class Layout_Loader
    {
        private static readonly Dictionary<string, Type> Unity_Types_Dictionary = new Dictionary<string, Type>
        {
            { "Camera", typeof(Camera) }, { "Canvas", typeof(Canvas) }, { "Image", typeof(Image) }, { "Text", typeof(Text) },
            { "InputField", typeof(InputField) }, { "Toggle", typeof(Toggle) }, { "ScrollRect", typeof(ScrollRect) }, { "VerticalLayoutGroup", typeof(VerticalLayoutGroup) },
            { "ContentSizeFitter", typeof(ContentSizeFitter) }, { "BoxCollider2D", typeof(BoxCollider2D) }, { "Rigidbody2D", typeof(Rigidbody2D) }
        };

        internal static GameObject Load(string File_Path)
        {
            List<KeyValuePair<int, string>> Lines_List = new List<KeyValuePair<int, string>>();
            string[] File_Lines = File.ReadAllLines(File_Path);
            for (int Each_Line_Number = 0; Each_Line_Number < File_Lines.Length; Each_Line_Number++)
            {
                string Trimmed_Line = File_Lines[Each_Line_Number].Trim();
                if (Trimmed_Line.Length != 0 && !Trimmed_Line.StartsWith("#", StringComparison.Ordinal))
                {
                    Lines_List.Add(new KeyValuePair<int, string>(Each_Line_Number + 1, File_Lines[Each_Line_Number].TrimEnd()));
                }
            }
            int Line_Index = 0;
            GameObject Root = Read_Object(File_Path, Lines_List, ref Line_Index, 0, null);
            if (Line_Index != Lines_List.Count)
            {
                throw Format_Error(File_Path, Lines_List[Line_Index].Key, "only one root object is allowed");
            }
            return Root;
        }

        private static GameObject Read_Object(string File_Path, List<KeyValuePair<int, string>> Lines_List, ref int Line_Index, int Level, Transform Parent)
        {
            string Object_Line = Read_Line(File_Path, Lines_List, Line_Index, Level);
            if (!Object_Line.StartsWith("object ", StringComparison.Ordinal))
            {
                throw Format_Error(File_Path, Lines_List[Line_Index].Key, "an object line is expected");
            }
            GameObject Game_Object_Reference = new GameObject(Object_Line.Substring("object ".Length), typeof(RectTransform), true, Parent);
            Line_Index++;
            while (Line_Index < Lines_List.Count && Get_Level(File_Path, Lines_List[Line_Index]) == Level + 1)
            {
                int Line_Number = Lines_List[Line_Index].Key;
                string Line = Read_Line(File_Path, Lines_List, Line_Index, Level + 1);
                if (Line.StartsWith("object ", StringComparison.Ordinal))
                {
                    Read_Object(File_Path, Lines_List, ref Line_Index, Level + 1, Game_Object_Reference.transform);
                    continue;
                }
                Line_Index++;
                if (Line.StartsWith("tag ", StringComparison.Ordinal))
                {
                    Game_Object_Reference.Tag_Reference = Line.Substring("tag ".Length);
                }
                else if (Line == "inactive")
                {
                    Game_Object_Reference.Active_Self_Reference = false;
                }
                else if (Line.StartsWith("component ", StringComparison.Ordinal))
                {
                    Component Component_Reference = Add_Component(File_Path, Line_Number, Game_Object_Reference, Line.Substring("component ".Length));
                    while (Line_Index < Lines_List.Count && Get_Level(File_Path, Lines_List[Line_Index]) == Level + 2)
                    {
                        Set_Value(File_Path, Lines_List[Line_Index].Key, Component_Reference, Read_Line(File_Path, Lines_List, Line_Index, Level + 2));
                        Line_Index++;
                    }
                }
                else
                {
                    throw Format_Error(File_Path, Line_Number, "unknown line '" + Line + "'");
                }
            }
            if (Line_Index < Lines_List.Count && Get_Level(File_Path, Lines_List[Line_Index]) > Level + 1)
            {
                throw Format_Error(File_Path, Lines_List[Line_Index].Key, "wrong indentation");
            }
            return Game_Object_Reference;
        }

        private static Component Add_Component(string File_Path, int Line_Number, GameObject Game_Object_Reference, string Type_Name)
        {
            if (Type_Name == "RectTransform" || Type_Name == "Transform")
            {
                return Game_Object_Reference.transform;
            }
            Type Component_Type;
            if (!Unity_Types_Dictionary.TryGetValue(Type_Name, out Component_Type))
            {
                foreach (System.Reflection.Assembly Each_Assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Component_Type = Component_Type ?? Each_Assembly.GetType(Type_Name);
                }
            }
            if (Component_Type == null || !typeof(Component).IsAssignableFrom(Component_Type))
            {
                throw Format_Error(File_Path, Line_Number, "no component type '" + Type_Name + "'");
            }
            return Game_Object_Reference.Add_Component_without_Awake(Component_Type);
        }

        private static void Set_Value(string File_Path, int Line_Number, Component Component_Reference, string Line)
        {
            int Space_Index = Line.IndexOf(' ');
            string Field_Name = Space_Index < 0 ? Line : Line.Substring(0, Space_Index);
            string Value = Space_Index < 0 ? "" : Line.Substring(Space_Index + 1);
            string[] Values = Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                RectTransform Rect_Transform = Component_Reference as RectTransform;
                BoxCollider2D Box_Collider = Component_Reference as BoxCollider2D;
                if (Field_Name == "text" && Component_Reference is Text)
                {
                    ((Text)Component_Reference).text = Value;
                }
                else if (Field_Name == "text" && Component_Reference is InputField)
                {
                    ((InputField)Component_Reference).text = Value;
                }
                else if (Field_Name == "color" && Component_Reference is Image && Values.Length == 4)
                {
                    ((Image)Component_Reference).color = new Color(Parse(Values[0]), Parse(Values[1]), Parse(Values[2]), Parse(Values[3]));
                }
                else if (Field_Name == "sprite" && Component_Reference is Image)
                {
                    Sprite Sprite_Reference = Resources.Load<Sprite>(Value);
                    if (Sprite_Reference == null)
                    {
                        throw new FileNotFoundException("no sprite at Resources/" + Value + ".sprite");
                    }
                    ((Image)Component_Reference).sprite = Sprite_Reference;
                }
                else if (Field_Name == "isOn" && Component_Reference is Toggle)
                {
                    ((Toggle)Component_Reference).isOn = bool.Parse(Value);
                }
                else if (Field_Name == "size" && Rect_Transform != null && Values.Length == 2)
                {
                    Rect_Transform.sizeDelta = new Vector2(Parse(Values[0]), Parse(Values[1]));
                }
                else if (Field_Name == "position" && Component_Reference is Transform && (Values.Length == 2 || Values.Length == 3))
                {
                    ((Transform)Component_Reference).localPosition = new Vector3(Parse(Values[0]), Parse(Values[1]), Values.Length == 3 ? Parse(Values[2]) : 0f);
                }
                else if (Field_Name == "scale" && Component_Reference is Transform && Values.Length == 3)
                {
                    ((Transform)Component_Reference).localScale = new Vector3(Parse(Values[0]), Parse(Values[1]), Parse(Values[2]));
                }
                else if (Field_Name == "size" && Box_Collider != null && Values.Length == 2)
                {
                    Box_Collider.size = new Vector2(Parse(Values[0]), Parse(Values[1]));
                }
                else if (Field_Name == "offset" && Box_Collider != null && Values.Length == 2)
                {
                    Box_Collider.offset = new Vector2(Parse(Values[0]), Parse(Values[1]));
                }
                else if (Field_Name == "isTrigger" && Box_Collider != null)
                {
                    Box_Collider.isTrigger = bool.Parse(Value);
                }
                else
                {
                    throw new FormatException("no value '" + Field_Name + "' with " + Values.Length + " parts for " + Component_Reference.GetType().Name);
                }
            }
            catch (Exception Exception_Reference) when (Exception_Reference is FormatException || Exception_Reference is FileNotFoundException)
            {
                throw Format_Error(File_Path, Line_Number, Exception_Reference.Message);
            }
        }

        private static float Parse(string Value)
        {
            return float.Parse(Value, CultureInfo.InvariantCulture);
        }

        private static string Read_Line(string File_Path, List<KeyValuePair<int, string>> Lines_List, int Line_Index, int Level)
        {
            if (Line_Index >= Lines_List.Count || Get_Level(File_Path, Lines_List[Line_Index]) != Level)
            {
                throw Format_Error(File_Path, Line_Index < Lines_List.Count ? Lines_List[Line_Index].Key : 0, "a line at level " + Level + " is expected");
            }
            return Lines_List[Line_Index].Value.Trim();
        }

        private static int Get_Level(string File_Path, KeyValuePair<int, string> Line)
        {
            int Spaces_Count = Line.Value.Length - Line.Value.TrimStart(' ').Length;
            if (Spaces_Count % 2 != 0 || Line.Value[Spaces_Count] == '\t')
            {
                throw Format_Error(File_Path, Line.Key, "indentation is two spaces per level");
            }
            return Spaces_Count / 2;
        }

        private static FormatException Format_Error(string File_Path, int Line_Number, string Message)
        {
            return new FormatException(File_Path + ":" + Line_Number + ": " + Message);
        }
    }
}
