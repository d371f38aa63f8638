/*
 * Shows this skill's icon for the current player and, when used, runs a cooldown that turns off
 * the icon's collider, slides a clipped overlay away and counts the seconds down in 100 even
 * steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class IconSkillController : MonoBehaviour
{
    public tk2dClippedSprite clipSkill;
    public tk2dTextMesh textmeshNumber;
    public int idSkill;
    // Start is called before the first frame update
    void Start()
    {
        // The sprite name table is indexed first by player id, then by this icon's skill id.
        GetComponent<tk2dSprite>().SetSprite(GameManager.nameSpriteSkill[GameManager.idplayer][idSkill]);
    }

    public void UseSkill()
    {
        textmeshNumber.text = DataController.timeCoolDown[GameManager.idplayer][idSkill].ToString();
        textmeshNumber.Commit();
        clipSkill.ClipRect = new Rect(0, 0, 1, 1);
        StartCoroutine(CooldownBox(DataController.timeCoolDown[GameManager.idplayer][idSkill]));
    }
    IEnumerator CooldownBox(float _time)
    {
        float elapsed = 0;
        float remaining = _time;
        GetComponent<BoxCollider>().enabled = false;
        clipSkill.gameObject.SetActive(true);
        for (int step = 0; step < 100; step++)
        {
            yield return new WaitForSeconds(_time / 100);
            elapsed += (_time / 100);
            // With _time 5, each wait is 0.05 s; after the 50th step, remaining is 5 - 50*5/100 =
            // 2.5 and the overlay's y offset is -0.5, so it has slid halfway.
            remaining = _time - (step + 1) * _time / 100;
            clipSkill.ClipRect = new Rect(0, (-1 * elapsed) / _time, 1, 1);
            textmeshNumber.text = System.Math.Round(remaining, 1).ToString();
            textmeshNumber.Commit();
        }
        clipSkill.gameObject.SetActive(false);
        GetComponent<BoxCollider>().enabled = true;
    }
}
