using UnityEngine;

/// <summary>
/// Channel tag check unselect.
/// </summary>
public class ChannelTagCheckUnselect : MonoBehaviour {
    public ZalvoLio.ChannelTagView Owner;

    public Collider[] ExceptObjs;

    void Update()
    {
        #if UNITY_IPHONE
            if (Input.GetMouseButtonDown(0) && GetComponent<Collider>().enabled)
            {
                RaycastHit hit;
                Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit, 200))
                {
                    if(hit.collider)
                    {    
                        for(int i=0;i<ExceptObjs.Length;i++)
                        {
                            if (hit.collider.gameObject == ExceptObjs[i].gameObject)
                            {
                                return;
                            }
                        }
                    }                
                }
           
                Owner.Restore();
		}
	#endif
        #if UNITY_ANDROID

            if (Input.GetKeyDown(KeyCode.Escape) && GetComponent<Collider>().enabled)
            {
                RaycastHit hit;
                Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit, 200))
                {
                    if(hit.collider)
                    {    
                        for(int i=0;i<ExceptObjs.Length;i++)
                        {
                            if (hit.collider.gameObject == ExceptObjs[i].gameObject)
                            {
                                return;
                            }
                        }
                    }                
                }
           
                Owner.Restore();
            }
        #endif

    }
}
