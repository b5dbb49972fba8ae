using System.Collections.Generic;
using UnityEngine;

public class SEHTunnelManage
{
    public List<GameObject> pLstDontDestoryObj = new List<GameObject>();

    public void DestroyDontDestoryObj()
    {
        foreach (GameObject _obj in pLstDontDestoryObj)
        {
            Object.Destroy(_obj);
        }
        pLstDontDestoryObj.Clear();
    }
}
