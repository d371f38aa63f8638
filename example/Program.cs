// The engine's part: builds the scene, starts the scripts, then feeds them touches and time.
using UnityEngine;

BoxCollider Button(string tag, float x, float depth)
{
    // The tag is set on the new object before the collider is added, and the collider adds itself
    // to Physics as it is built.
    BoxCollider collider = new GameObject { tag = tag }.AddComponent<BoxCollider>();
    collider.screenRect = new Rect(x, 0, 100, 100);
    collider.depth = depth;
    return collider;
}

Button("AttackBtn", 0, 10);
Button("MoveBtn", 200, 10);
// Beyond the 100 units that the input reaches.
Button("AttackBtn", 400, 101);
InputController input = new GameObject().AddComponent<InputController>();
BoxCollider skillButton = Button(null, 600, 10);
skillButton.gameObject.AddComponent<tk2dSprite>();
IconSkillController skill = skillButton.gameObject.AddComponent<IconSkillController>();
skill.clipSkill = new GameObject().AddComponent<tk2dClippedSprite>();
skill.clipSkill.gameObject.SetActive(false);
skill.textmeshNumber = new GameObject().AddComponent<tk2dTextMesh>();

GameManager.idplayer = 1;
// SendMessage runs the non-public Start by reflection, as the engine does on the first frame, so
// the player id has to be set before it.
skill.SendMessage("Start");
Debug.Log("Icon: " + skill.GetComponent<tk2dSprite>().spriteName);

Input.touches = new[]
{
    new Touch(new(50, 50), TouchPhase.Began),
    new Touch(new(250, 50), TouchPhase.Stationary),
    new Touch(new(250, 50), TouchPhase.Ended),
    new Touch(new(450, 50), TouchPhase.Ended)
};
// One Update call sees all four touches at once.
input.SendMessage("Update");

skill.UseSkill();
// Each Advance adds to the clock, so the three log lines fall at 0, 2.51 and 5.01 seconds after
// UseSkill.
foreach (float seconds in new[] { 0, 2.51f, 2.5f })
{
    MonoBehaviour.Advance(seconds);
    Debug.Log($"Overlay clip {skill.clipSkill.ClipRect.y:0.00}, shown {skill.clipSkill.gameObject.activeSelf}; button enabled {skillButton.enabled}");
}
