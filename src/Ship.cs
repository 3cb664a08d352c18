/*
 * Each frame, keeps the planetList entry nearest the ship as nearestPlanet; ties keep list order,
 * and an empty list gives null.
 */
using System.Linq;
using UnityEngine;

public class Ship : MonoBehaviour
{
    public GameObject nearestPlanet;

    public AudioSource audioShip;

    public LevelManager levelManager;

    void Update()
    {
        nearestPlanet = levelManager.planetList.OrderBy(p => Vector3.Distance(p.transform.position, transform.position)).FirstOrDefault();
    }
}
