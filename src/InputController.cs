/*
 * Each frame, every touch that begins or ends is cast as a ray from the main camera up to 100
 * units. The phase and the tag of the hit collider, AttackBtn or MoveBtn, are written to the debug
 * log, with null for a miss. Nothing else is stored or triggered.
 */
using UnityEngine;

public class InputController : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                RaycastHit hit;
                Ray raycast = Camera.main.ScreenPointToRay(Input.touches[i].position);
                // A touch is reported only when it begins or is lifted; touches that are moving or
                // held still are ignored.
                if (Input.touches[i].phase == TouchPhase.Began)
                {
                    // A hit on a collider tagged with neither name logs nothing; only a complete
                    // miss logs null.
                    if (Physics.Raycast(raycast, out hit, 100f))
                    {
                        if (hit.collider.CompareTag("AttackBtn"))
                        {
                            Debug.Log("Began attack");
                        }
                        if (hit.collider.CompareTag("MoveBtn"))
                        {
                            Debug.Log("Began move");
                        }
                    }
                    else
                    {
                        Debug.Log("Began null");
                    }
                }
                // Ended is handled separately, so a lifted touch is raycast again from where it is
                // lifted.
                if (Input.touches[i].phase == TouchPhase.Ended)
                {
                    if (Physics.Raycast(raycast, out hit, 100f))
                    {
                        if (hit.collider.CompareTag("AttackBtn"))
                        {
                            Debug.Log("Ended attack");
                        }
                        if (hit.collider.CompareTag("MoveBtn"))
                        {
                            Debug.Log("Ended move");
                        }
                    }
                    else
                    {
                        Debug.Log("Ended null");
                    }
                }
            }
        }
    }
}
