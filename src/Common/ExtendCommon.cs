using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

namespace Common
{
    /// <summary>
    /// Helpers shared by the game's scripts.
    /// </summary>
    public static class ExtendCommon
    {
        public static Vector2 ToVector2(this float value)
        {
            return new Vector2(value, value);
        }

        public static Vector3 ToVector3(this float value)
        {
            return new Vector3(value, value, value);
        }

        /// <summary>
        /// Width of the transform's RectTransform.
        /// </summary>
        public static float GetWidth(this Transform transform)
        {
            return transform.GetComponent<RectTransform>().rect.width;
        }

        public static float GetHeight(this Transform transform)
        {
            return transform.GetComponent<RectTransform>().rect.height;
        }

        /// <summary>
        /// The children are removed at once, so new children can be added in the same frame.
        /// </summary>
        public static void RemoveAllChildren(this Transform transform)
        {
            for (int i = transform.childCount - 1; i >= 0; i--)
            {
                Object.DestroyImmediate(transform.GetChild(i).gameObject);
            }
        }

        public static bool IsEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static void Shuffle<T>(this List<T> list)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = Random.Range(0, i + 1);
                T tmp = list[i];
                list[i] = list[j];
                list[j] = tmp;
            }
        }

        public static void SetAlpha(this Image image, float alpha)
        {
            Color color = image.color;
            color.a = alpha;
            image.color = color;
        }

        /// <summary>
        /// A readable dump of an object's public fields and properties, for the logs.
        /// </summary>
        public static string GetVariablesString<T>(this T obj)
        {
            StringBuilder sb = new StringBuilder(typeof(T).Name);
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                sb.Append($" {field.Name}={field.GetValue(obj)}");
            }
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length == 0)
                {
                    sb.Append($" {property.Name}={property.GetValue(obj)}");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads the picture at url into the image. An empty url leaves the image as it is.
        /// </summary>
        public static void GetHeadImg(this Image image, string url)
        {
            if (url.IsEmpty())
            {
                return;
            }
            image.StartCoroutine(LoadHeadImg(image, url));
        }

        private static IEnumerator LoadHeadImg(Image image, string url)
        {
            using (UnityWebRequest request = UnityWebRequestTexture.GetTexture(url))
            {
                yield return request.SendWebRequest();
                if (request.result == UnityWebRequest.Result.Success)
                {
                    Texture2D texture = DownloadHandlerTexture.GetContent(request);
                    image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                }
            }
        }
    }
}
