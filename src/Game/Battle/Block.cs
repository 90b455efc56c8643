/*
 * Tints a map tile's image with one of two inspector-set colors: true picks the normal color,
 * false the highlight color.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class Block : MonoBehaviour
    {
        [SerializeField] private Image img;
        [SerializeField] private Color normalColor;
        [SerializeField] private Color selectColor;

        public void SetColor(bool isNormal)
        {
            img.color = isNormal ? normalColor : selectColor;
        }
        
    
    }
}
