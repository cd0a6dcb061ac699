// Stand-in for Unity's uGUI (UnityEngine.UI, UnityEngine.EventSystems) and TextMesh Pro (TMPro): the controls keep
// their values and raise their events when set from code; nothing is drawn and no pointer input arrives.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
    public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    using UnityEngine.EventSystems;

    public class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public RectTransform rectTransform => transform as RectTransform;
        public virtual Material material { get; set; }
    }
    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public virtual void Select() { }
    }
    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }
    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
        bool m_isOn;
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
        public bool isOn { get => m_isOn; set { if (m_isOn == value) return; m_isOn = value; onValueChanged.Invoke(value); } }
    }
    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }
        float m_value;
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public float value { get => m_value; set { float v = Mathf.Clamp(value, minValue, maxValue); if (v == m_value) return; m_value = v; onValueChanged.Invoke(v); } }
        /// <summary>
        /// Stores v without clamping, unlike Unity's Slider, which clamps it to minValue..maxValue
        /// here as well.
        /// </summary>
        public void SetValueWithoutNotify(float v) => m_value = v;
    }
    public class Dropdown : Selectable
    {
        public class OptionData { public OptionData() { } public OptionData(string text) { this.text = text; } public string text { get; set; } }
        public class DropdownEvent : UnityEvent<int> { }
        int m_value;
        public List<OptionData> options { get; set; } = new List<OptionData>();
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        public int value { get => m_value; set { if (m_value == value) return; m_value = value; onValueChanged.Invoke(value); } }
        public void RefreshShownValue() { }
    }
    public class LayoutElement : UIBehaviour
    {
        public float flexibleHeight { get; set; }
        public bool ignoreLayout { get; set; }
    }
    public class LayoutGroup : UIBehaviour { public RectOffset padding { get; set; } = new RectOffset(); }
    public class HorizontalOrVerticalLayoutGroup : LayoutGroup { public bool childForceExpandHeight { get; set; } = true; }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
}

namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }
    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float planeDistance { get; set; } = 100f;
    }
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
    }
    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
    }
    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // Ignores cam and always returns true; Unity casts the point onto the rectangle's
            // plane through the camera and returns false when it misses.
            localPoint = (Vector2)rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }
}

namespace TMPro
{
    using UnityEngine;
    using UnityEngine.UI;

    public enum TextOverflowModes { Overflow, Ellipsis, Masking, Truncate, ScrollRect, Page, Linked }
    public enum TextAlignmentOptions { TopLeft = 257, Top = 258, TopJustified = 260, Left = 513, Center = 514 }

    public class TMP_Text : Graphic
    {
        string m_text = "";
        public virtual string text { get => m_text; set => m_text = value ?? ""; }
        public void SetText(string text) => this.text = text;
        public TextOverflowModes overflowMode { get; set; }
        public TextAlignmentOptions alignment { get; set; }
    }
    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        string m_text = "";
        public string text { get => m_text; set { value = value ?? ""; if (m_text == value) return; m_text = value; onValueChanged.Invoke(value); } }
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public void ActivateInputField() { }
    }

    public class TMP_Dropdown : Selectable
    {
        public class OptionData { public OptionData() { } public OptionData(string text) { this.text = text; } public string text { get; set; } }
        public class DropdownEvent : UnityEvent<int> { }
        int m_value;
        public List<OptionData> options { get; set; } = new List<OptionData>();
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        /// <summary>
        /// Accepts any index; Unity's TMP_Dropdown clamps it to the range of options.
        /// </summary>
        public int value { get => m_value; set { if (m_value == value) return; m_value = value; onValueChanged.Invoke(value); } }
        public void SetValueWithoutNotify(int v) => m_value = v;
        public void RefreshShownValue() { }
        public void Show() { }
    }
}
