/*
 * Builds a random solar system at startup: the sun prefab is placed at the origin, then randomly
 * chosen planet prefabs are scattered around it on the flat XZ plane.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelManager : MonoBehaviour
{
    public GameObject sun;

    public List<GameObject> sunList = new List<GameObject>();
    public List<GameObject> planetList = new List<GameObject>();

    public GameObject[] planetprefabs = new GameObject[5];

    public int planetDistance = 0;
    public int sunDistance = 0;

    void Start()
    {
        sunList.Add(Instantiate(sun, Vector3.zero, Quaternion.identity));
        // The sun also goes into planetList, so index 0 is always the sun.
        planetList.Add(sunList[sunList.Count - 1]);
        // The bound is re-rolled on every check and always lies between 9 and 25, so between 9 and
        // 25 planets are made.
        for (int i = 1; i <= Mathf.RoundToInt(Random.Range(9f, 25f)); i++)
        {
            // With planetDistance left at 0, every planet lands at the origin.
            planetList.Add(Instantiate(planetprefabs[Random.Range(0, 5)], new Vector3(Random.Range(-1f, 1f), 0, Random.Range(-1f, 1f)).normalized * planetDistance * 10 * Random.value, Quaternion.identity));
        }

    }

    void Update()
    {

    }
}
