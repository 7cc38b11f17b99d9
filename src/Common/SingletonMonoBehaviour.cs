/*
 * Gives each subclass T a static Instance, found with FindObjectOfType on first use and cached
 * until the cached reference compares equal to null.
 */
using UnityEngine;

namespace PlatformTools.Common
{
    public class SingletonMonoBehaviour<T> : MonoBehaviour where T : SingletonMonoBehaviour<T>
    {
        static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                }
                return _instance;
            }
        }
    }
}
