/*
 * Provides undo hooks whose bodies are empty, so each call returns without effect; RecordObject2
 * only forwards to RecordObject and LegacyRegisterUndo, which are empty as well.
 */
using System;

using UnityEngine;

namespace MadLevelManager
{
    public class MadUndo
    {
        public static void LegacyRegisterSceneUndo(string name)
        {
        }

        public static void LegacyRegisterUndo(UnityEngine.Object obj, string name)
        {
        }

        public static void DestroyObjectImmediate(GameObject gameObject)
        {
        }

        public static void RecordObject(UnityEngine.Object obj, string name)
        {
        }

        public static void RecordObject2(UnityEngine.Object obj, string name)
        {
            RecordObject(obj, name);
            LegacyRegisterUndo(obj, name);
        }

        public static void RegisterCreatedObjectUndo(UnityEngine.Object obj, string name)
        {
        }
    }
}
