// Stand-in of the game engine's built-in components and assets. They hold the values the scripts
// give them and draw, play or simulate nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object { }
    public class Font : Object { }
    public class AudioClip : Object { }
    public class RuntimeAnimatorController : Object { }

    public class Material : Object
    {
        public Vector2 mainTextureOffset;
        /// <summary>
        /// Ignores the property name and always sets mainTextureOffset; Unity offsets only the
        /// named texture.
        /// </summary>
        public void SetTextureOffset(string property, Vector2 offset) { mainTextureOffset = offset; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Animator : Behaviour
    {
        Dictionary<string, object> values = new Dictionary<string, object>();
        public RuntimeAnimatorController runtimeAnimatorController;
        /// <summary>The last trigger set, for the host to show.</summary>
        public string lastTrigger;

        public void SetBool(string name, bool value) { values[name] = value; }
        public bool GetBool(string name) { return values.TryGetValue(name, out object v) && (bool)v; }
        public void SetInteger(string name, int value) { values[name] = value; }
        /// <summary>
        /// Only records the name; in Unity it sets a trigger parameter that the controller's
        /// transitions consume.
        /// </summary>
        public void SetTrigger(string name) { lastTrigger = name; }
    }

    public class ParticleSystem : Component
    {
        public int playCount;
        /// <summary>
        /// Only counts calls; Unity's Play starts emission.
        /// </summary>
        public void Play() { playCount++; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        /// <summary>
        /// Plays nothing, unlike Unity, which plays the clip.
        /// </summary>
        public void Play() { }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 1f;
    }

    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D { }
    public class Rigidbody2D : Component { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { calls.Add(call); }
        public void RemoveListener(UnityAction call) { calls.Remove(call); }
        public void Invoke() { foreach (UnityAction call in calls.ToArray()) call(); }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = string.Empty;
        public Font font;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        [NonSerialized] public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class Toggle : Selectable
    {
        public bool isOn;
    }

    public class Slider : Selectable
    {
        [SerializeField] float m_Value;
        [SerializeField] float m_MaxValue = 1f;

        public float maxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; this.value = m_Value; }
        }
        /// <summary>Kept within 0..maxValue.</summary>
        public float value
        {
            get { return m_Value; }
            // The floor is fixed at 0 and no change event is raised, unlike Unity's Slider, which
            // uses minValue and raises onValueChanged.
            set { m_Value = Math.Clamp(value, 0f, Math.Max(0f, m_MaxValue)); }
        }
    }

    public class InputField : Selectable
    {
        public string text = string.Empty;
    }
}
