/*
 * Pulls a sibling ParticleSystem's particles toward a target Transform. Each LateUpdate copies the
 * live particles out, converts each position to world space according to the simulation space,
 * adds a velocity step toward the target and writes the array back.
 */
using UnityEngine;

public class ParticleSeek : MonoBehaviour
{
    public Transform target;
    private ParticleSystem ps;

    public float force = 10f;

    void Start()
    {
        ps = GetComponent<ParticleSystem>();
    }

    void LateUpdate()
    {
        var particles = new ParticleSystem.Particle[ps.particleCount];
        ps.GetParticles(particles);

        for (int i = 0; i < particles.Length; i++)
        {
            ParticleSystem.Particle p = particles[i];
            Vector3 world_position;
            if (ps.main.simulationSpace == ParticleSystemSimulationSpace.Local)
            {
                world_position = transform.TransformPoint(p.position);
            }
            else if (ps.main.simulationSpace == ParticleSystemSimulationSpace.Custom)
            {
                world_position = ps.main.customSimulationSpace.TransformPoint(p.position);
            }
            else
            {
                world_position = p.position;
            }
            // This is a simple seek function
            Vector3 seek = (target.position - world_position).normalized;
            // Multiplying by deltaTime makes force an acceleration per second: force 10 over a
            // 0.02 s frame adds 0.2 to velocity.
            Vector3 adjustment = seek * force * Time.deltaTime;
            p.velocity += adjustment;
            particles[i] = p;
        }

        ps.SetParticles(particles, particles.Length);

    }
}
