using UnityEngine;

// The character selection screen; RewardedScene only holds it.
public class CharSelection : MonoBehaviour {
}
