// Small working replacement of DOTween (DG.Tweening): the tween object with its settings, eases and loops.
using System;

namespace DG.Tweening
{
    public enum Ease { Linear, OutQuad, OutBack }

    public enum LoopType { Restart, Yoyo }

    public enum PathType { Linear }

    public enum PathMode { Full3D }

    public delegate void TweenCallback();

    // Plays from its start value (read when the delay is over) to its end value; advanced by TweenRunner.
    public class Tweener
    {
        internal readonly UnityEngine.Object target;
        internal bool killed;

        private readonly Action readStart;   // reads the target's current value as the start value
        private readonly Action<float> apply; // sets the target at an eased position (0 start, 1 end)
        private readonly float duration;
        private float delay;
        private float elapsed;
        private Ease ease = Ease.OutQuad;
        private int loops = 1;
        private LoopType loopType = LoopType.Restart;
        private bool autoKill = true;
        private bool playing = true;
        private bool started;
        private bool complete;
        private TweenCallback onComplete;

        internal Tweener(UnityEngine.Object target, float duration, Action readStart, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            this.readStart = readStart;
            this.apply = apply;
            TweenRunner.Add(this);
        }

        public Tweener SetDelay(float delay)
        {
            this.delay = delay;
            return this;
        }

        public Tweener SetEase(Ease ease)
        {
            this.ease = ease;
            return this;
        }

        public Tweener SetLoops(int loops, LoopType loopType = LoopType.Restart)
        {
            this.loops = loops == 0 ? 1 : loops;
            this.loopType = loopType;
            return this;
        }

        public Tweener SetAutoKill(bool autoKill = true)
        {
            this.autoKill = autoKill;
            return this;
        }

        public Tweener Pause()
        {
            playing = false;
            return this;
        }

        // Resumes a paused tween; a finished one is already at its end and stays there.
        public Tweener PlayForward()
        {
            if (!killed && !complete)
            {
                playing = true;
            }
            return this;
        }

        // Rewinds to the start value and plays again from the beginning of the delay.
        public Tweener Restart()
        {
            if (killed)
            {
                return this;
            }
            ReadStartOnce();
            apply(0f);
            elapsed = 0f;
            complete = false;
            playing = true;
            return this;
        }

        public Tweener OnComplete(TweenCallback callback)
        {
            onComplete = callback;
            return this;
        }

        internal void Update(float deltaTime)
        {
            if (killed || complete || !playing)
            {
                return;
            }
            elapsed += deltaTime;
            if (elapsed < delay)
            {
                return;
            }
            ReadStartOnce();
            float t = elapsed - delay;
            if (duration <= 0f || (loops > 0 && t >= duration * loops))
            {
                Complete();
                return;
            }
            int loop = (int)(t / duration);
            float position = t / duration - loop;
            if (loopType == LoopType.Yoyo && loop % 2 == 1)
            {
                position = 1f - position;
            }
            apply(Evaluate(ease, position));
        }

        // Jumps to the end value (the start value after an even number of yoyo loops) and calls OnComplete.
        internal void Complete()
        {
            if (killed || complete)
            {
                return;
            }
            ReadStartOnce();
            bool backAtStart = loopType == LoopType.Yoyo && loops > 0 && loops % 2 == 0;
            apply(backAtStart ? 0f : 1f);
            complete = true;
            playing = false;
            killed = autoKill;
            if (onComplete != null)
            {
                onComplete();
            }
        }

        private void ReadStartOnce()
        {
            if (!started)
            {
                started = true;
                readStart();
            }
        }

        private static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.OutBack:
                    const float s = 1.70158f;
                    t -= 1f;
                    return t * t * ((s + 1f) * t + s) + 1f;
                default:
                    return t * (2f - t);
            }
        }
    }
}
