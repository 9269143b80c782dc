/*
 * Unity component base that finds its container on Awake and releases whatever it holds when the
 * component is destroyed.
 */
using UnityEngine;

public abstract class BaseAutoRelease : MonoBehaviour
{
  protected void Awake()
  {
    this.EnsureContainer();
  }

  private void OnDestroy()
  {
    this.Release();
  }

  protected abstract void EnsureContainer();

  protected abstract void Release();
}
