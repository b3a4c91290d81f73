// Small working replacement of DOTween (DG.Tweening): the hidden object whose Update advances every tween.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    internal class TweenRunner : MonoBehaviour
    {
        private static TweenRunner _instance = null;
        private static readonly List<Tweener> tweens = new List<Tweener>();

        internal static void Add(Tweener tween)
        {
            // Made on first use, and again if the old one was destroyed (its tweens went with it).
            if (_instance == null)
            {
                tweens.Clear();
                GameObject obj = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(obj);
                _instance = obj.AddComponent<TweenRunner>();
            }
            tweens.Add(tween);
        }

        // Kills the tweens on target, first jumping them to their end when complete is true.
        internal static void Kill(UnityEngine.Object target, bool complete)
        {
            foreach (Tweener tween in tweens.ToArray())
            {
                if (tween.killed || !ReferenceEquals(tween.target, target))
                {
                    continue;
                }
                if (complete)
                {
                    tween.Complete();
                }
                tween.killed = true;
            }
            tweens.RemoveAll(t => t.killed);
        }

        void Update()
        {
            float deltaTime = Time.deltaTime;
            foreach (Tweener tween in tweens.ToArray())
            {
                // A tween whose target was destroyed is dropped.
                if (tween.target == null)
                {
                    tween.killed = true;
                }
                else
                {
                    tween.Update(deltaTime);
                }
            }
            tweens.RemoveAll(t => t.killed);
        }
    }
}
