// Stand-in for the engine's UI (UnityEngine.UI, UnityEngine.EventSystems, UnityEngine.Events) and
// TextMesh Pro (TMPro): the controls keep their values and raise their events; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase { }

    /// <summary>
    /// Listeners can only be added. Unlike Unity's UnityEvent, this one has no RemoveListener or
    /// RemoveAllListeners and no listeners set in the Inspector.
    /// </summary>
    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (UnityAction call in listeners.ToArray()) call(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour { }
    public class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public Sprite sprite;
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        [NonSerialized] public UnityEvent onClick = new UnityEvent();
    }

    public class Toggle : Selectable
    {
        [NonSerialized] public UnityEvent<bool> onValueChanged = new UnityEvent<bool>();
        bool on;
        public bool isOn
        {
            get => on;
            set { if (on == value) return; on = value; onValueChanged.Invoke(value); }
        }
    }

    public class Slider : Selectable
    {
        [NonSerialized] public UnityEvent<float> onValueChanged = new UnityEvent<float>();
        public float minValue, maxValue = 1;
        float current;
        public virtual float value
        {
            get => current;
            // Unity's Slider also rounds the value when wholeNumbers is set, whereas this stub has
            // no wholeNumbers and keeps any value in range.
            set { value = Math.Clamp(value, minValue, maxValue); if (current == value) return; current = value; onValueChanged.Invoke(value); }
        }
    }
}

namespace TMPro
{
    public abstract class TMP_Text : UnityEngine.UI.MaskableGraphic
    {
        string content = "";
        public virtual string text { get => content; set => content = value; }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : UnityEngine.UI.Selectable
    {
        [NonSerialized] public UnityEvent<string> onValueChanged = new UnityEvent<string>();
        [NonSerialized] public UnityEvent<string> onEndEdit = new UnityEvent<string>();
        string content = "";
        public string text
        {
            get => content;
            set { value ??= ""; if (content == value) return; content = value; onValueChanged.Invoke(value); }
        }
    }

    public class TMP_Dropdown : UnityEngine.UI.Selectable
    {
        public class OptionData
        {
            public string text;
            public OptionData(string text) { this.text = text; }
        }

        [NonSerialized] public UnityEvent<int> onValueChanged = new UnityEvent<int>();
        public List<OptionData> options = new List<OptionData>();
        int selected;
        public int value
        {
            get => selected;
            set { value = Math.Clamp(value, 0, Math.Max(options.Count - 1, 0)); if (selected == value) return; selected = value; onValueChanged.Invoke(value); }
        }
        public void ClearOptions() { options.Clear(); selected = 0; }
        public void AddOptions(List<string> optionTexts) { foreach (string t in optionTexts) options.Add(new OptionData(t)); }
    }
}
