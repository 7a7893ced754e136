// Stand-in for the Unity engine and the Google Mobile Ads plug-in.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T GetComponent<T>()
        {
            return (T)(object)components.Find(c => c is T);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Unity passes at most one argument and by default logs an error when no component has the
        /// method; this stub passes all arguments and silently skips such components.
        /// </summary>
        public void SendMessage(string methodName, params object[] args)
        {
            foreach (MonoBehaviour component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
            }
        }
    }

    public class SerializeField : Attribute
    {
    }

    public class Sprite
    {
        public string name;
    }

    public static class Application
    {
        public static bool isPlaying = true;

        /// <summary>
        /// This stub only clears the flag, while Unity closes the player.
        /// </summary>
        public static void Quit()
        {
            isPlaying = false;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Console.WriteLine("Scene " + sceneBuildIndex + " loaded");
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace GoogleMobileAds.Api
{
    public enum AdSize
    {
        Banner
    }

    public enum AdPosition
    {
        Bottom
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        private readonly string ad;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            ad = "Banner ad " + adUnitId + " at " + position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine(ad);
        }
    }
}
