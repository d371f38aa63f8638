// A plain stand-in for 2D Toolkit's sprites and text, not a renderer: each keeps what it would draw.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
    public string spriteName;
    public void SetSprite(string name) => spriteName = name;
}

public class tk2dClippedSprite : MonoBehaviour
{
    public Rect ClipRect;
}

public class tk2dTextMesh : MonoBehaviour
{
    public string text;
    public void Commit() => Console.WriteLine(text);
}
