/*
 * Declares the delegate type that carries a speed as a float.
 */
namespace railway.GUI.Speedo
{
    public delegate void UpdateSpeedDelegate(float speed);
}
