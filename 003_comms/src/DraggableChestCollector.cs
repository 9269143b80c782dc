/*
 * Empty marker component: dropping a chest item on an object that carries it collects the chest.
 */
using UnityEngine;

public class DraggableChestCollector : MonoBehaviour
{ }
