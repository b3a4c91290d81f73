// Small working replacement of DOTween (DG.Tweening): the tween shortcuts on Transform and Image.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>
        /// DOTween's version takes an optional snapping argument that rounds values to integers;
        /// this stub has none.
        /// </summary>
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            float from = 0f;
            return new Tweener(target, duration, () => from = target.localPosition.x, e =>
            {
                Vector3 p = target.localPosition;
                target.localPosition = new Vector3(from + (endValue - from) * e, p.y, p.z);
            });
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            float from = 0f;
            return new Tweener(target, duration, () => from = target.localPosition.y, e =>
            {
                Vector3 p = target.localPosition;
                target.localPosition = new Vector3(p.x, from + (endValue - from) * e, p.z);
            });
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = Vector3.zero;
            return new Tweener(target, duration, () => from = target.localPosition,
                e => target.localPosition = Vector3.LerpUnclamped(from, endValue, e));
        }

        // Straight lines from the current position through each point, at constant speed along their length.
        public static Tweener DOLocalPath(this Transform target, Vector3[] path, float duration,
            PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10)
        {
            // pathType, pathMode and resolution are ignored here, unlike DOTween, where pathType
            // can choose a curved path and resolution sets how finely such a curve is sampled.
            Vector3[] points = new Vector3[path.Length + 1];
            float[] lengths = new float[path.Length];
            float total = 0f;
            System.Array.Copy(path, 0, points, 1, path.Length);
            return new Tweener(target, duration, () =>
            {
                points[0] = target.localPosition;
                total = 0f;
                for (int i = 0; i < lengths.Length; i++)
                {
                    lengths[i] = Vector3.Distance(points[i], points[i + 1]);
                    total += lengths[i];
                }
            }, e =>
            {
                if (total <= 0f)
                {
                    target.localPosition = points[points.Length - 1];
                    return;
                }
                float distance = Mathf.Clamp01(e) * total;
                int i = 0;
                while (i < lengths.Length - 1 && distance > lengths[i])
                {
                    distance -= lengths[i];
                    i++;
                }
                float t = lengths[i] > 0f ? Mathf.Clamp01(distance / lengths[i]) : 1f;
                target.localPosition = Vector3.LerpUnclamped(points[i], points[i + 1], t);
            });
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = Vector3.one;
            return new Tweener(target, duration, () => from = target.localScale,
                e => target.localScale = Vector3.LerpUnclamped(from, endValue, e));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            float from = 1f;
            return new Tweener(target, duration, () => from = target.color.a, e =>
            {
                Color c = target.color;
                target.color = new Color(c.r, c.g, c.b, from + (endValue - from) * e);
            });
        }

        // Kills the tweens on this transform; with complete, they first jump to their end value.
        public static void DOKill(this Transform target, bool complete = false)
        {
            // DOTween's DOKill returns how many tweens it killed; this one returns nothing.
            TweenRunner.Kill(target, complete);
        }
    }
}
