/*
 * An on/off switch whose isOn setter is the one place that stores the state, swaps the image
 * between onSprite and offSprite, and fires onValueChanged; a click negates isOn through that
 * setter.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Game
{
    /// <summary>
    /// An on/off switch. A click flips it, and every change raises onValueChanged.
    /// </summary>
    public class SwitchToggle : MonoBehaviour, IPointerClickHandler
    {
        [SerializeField]
        private Image image;
        [SerializeField]
        private Sprite onSprite;
        [SerializeField]
        private Sprite offSprite;

        public UnityEvent<bool> onValueChanged = new UnityEvent<bool>();

        private bool on;

        public bool isOn
        {
            get { return on; }
            // Setting the same value again still swaps the sprite and fires onValueChanged.
            set
            {
                on = value;
                image.sprite = on ? onSprite : offSprite;
                onValueChanged.Invoke(on);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            isOn = !isOn;
        }
    }
}
