/*
 * Empty dev platform config asset that DevManager loads from Resources under the name "DevConfig".
 */
using UnityEngine;
using PlatformTools.Core;

namespace PlatformTools.Platform.Dev {
    [CreateAssetMenu(fileName = "DevConfig", menuName = "PlatformTools/CreateDevConfig", order = 1)]
    public class DevConfig : PlatformConfig {
    }
}
