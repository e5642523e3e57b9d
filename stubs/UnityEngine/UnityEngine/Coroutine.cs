// Stands in for Unity's UnityEngine.Coroutine: a routine of a MonoBehaviour that the player
// resumes after each yield. The first step runs inside StartCoroutine; a nested IEnumerator runs
// in place of its parent until it ends; the routine stops when stopped, when it throws, or when
// its owner is destroyed or inactive.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour Owner_Reference;

        internal readonly IEnumerator Root_Routine_Reference;

        internal bool Is_Finished_Reference;

        private readonly Stack<IEnumerator> Routines_Stack = new Stack<IEnumerator>();

        private object Awaited_Object_Reference;

        private int Resume_Frame_Number;

        private int Resume_Fixed_Step_Number;

        private double Resume_Time;

        internal Coroutine(MonoBehaviour Owner, IEnumerator Routine)
        {
            Owner_Reference = Owner;
            Root_Routine_Reference = Routine;
            Routines_Stack.Push(Routine);
        }

        /// <summary>
        /// Whether what the routine waits for has come in this phase of the player loop.
        /// </summary>
        internal bool Is_Ready(int Phase)
        {
            if (Awaited_Object_Reference is WaitForEndOfFrame)
            {
                return Phase == Runtime.End_of_Frame_Phase && Runtime.Frame_Number >= Resume_Frame_Number;
            }
            if (Awaited_Object_Reference is WaitForFixedUpdate)
            {
                return Phase == Runtime.Fixed_Update_Phase && Runtime.Fixed_Step_Number >= Resume_Fixed_Step_Number;
            }
            if (Phase != Runtime.Coroutines_Phase || Runtime.Frame_Number < Resume_Frame_Number)
            {
                return false;
            }
            if (Awaited_Object_Reference is WaitForSeconds)
            {
                return Runtime.Player_Clock >= Resume_Time - 1e-9;
            }
            Coroutine Awaited_Coroutine = Awaited_Object_Reference as Coroutine;
            return Awaited_Coroutine == null || Awaited_Coroutine.Is_Finished_Reference;
        }

        internal void Step()
        {
            while (!Is_Finished_Reference)
            {
                if (Owner_Reference.Is_Destroyed_Reference || !Owner_Reference.gameObject.Is_Active_in_Hierarchy)
                {
                    Is_Finished_Reference = true;
                    return;
                }
                IEnumerator Routine = Routines_Stack.Peek();
                bool Has_Yielded;
                try
                {
                    Has_Yielded = Routine.MoveNext();
                }
                catch (Exception Exception_Reference)
                {
                    Is_Finished_Reference = true;
                    Runtime.Log_Exception(Exception_Reference);
                    return;
                }
                if (Is_Finished_Reference)
                {
                    return;
                }
                if (!Has_Yielded)
                {
                    Routines_Stack.Pop();
                    Is_Finished_Reference = Routines_Stack.Count == 0;
                    continue;
                }
                IEnumerator Nested_Routine = Routine.Current as IEnumerator;
                if (Nested_Routine != null)
                {
                    Routines_Stack.Push(Nested_Routine);
                    continue;
                }
                Awaited_Object_Reference = Routine.Current;
                Resume_Frame_Number = Runtime.Frame_Number + 1;
                if (Awaited_Object_Reference is WaitForEndOfFrame && !Runtime.Is_End_of_Frame_Reached)
                {
                    Resume_Frame_Number = Runtime.Frame_Number;
                }
                Resume_Fixed_Step_Number = Runtime.Fixed_Step_Number + 1;
                WaitForSeconds Wait_for_Seconds = Awaited_Object_Reference as WaitForSeconds;
                if (Wait_for_Seconds != null)
                {
                    Resume_Time = Runtime.Player_Clock + Wait_for_Seconds.Seconds_Reference;
                }
                return;
            }
        }
    }
}
