/*
 * xUnit tests that build objects on the stub engine: a button click should print the page's link,
 * and one LateUpdate should set a particle's velocity toward a target.
 */
#:package xunit.v3@3.2.2
#:project ../src/Scripts.csproj
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    [Fact]
    public void ClickOpensLink()
    {
        var page = new GameObject();
        var button = page.AddComponent<Button>();
        page.AddComponent<OpenLink>().Link = "https://example.org/a";
        var output = new StringWriter();
        // Captures console output, where the stub's OpenURL writes addresses.
        Console.SetOut(output);
        page.SendMessage("Start");
        button.onClick.Invoke();
        Assert.Equal("https://example.org/a", output.ToString().TrimEnd());
    }

    [Fact]
    public void LateUpdateSteersParticleTowardTarget()
    {
        var emitter = new GameObject();
        emitter.transform.position = new(0, 2, 0);
        var particleSystem = emitter.AddComponent<ParticleSystem>();
        ParticleSystem.Particle[] particles = [new() { position = new(1, 0, 0) }];
        particleSystem.SetParticles(particles, 1);
        emitter.AddComponent<ParticleSeek>().target = new GameObject().transform;
        Time.deltaTime = 0.5f;
        emitter.SendMessage("Start");
        emitter.SendMessage("LateUpdate");
        particleSystem.GetParticles(particles);
        // (-1,-2,0) is the target at the origin minus the particle's (1,0,0) shifted by the
        // emitter's (0,2,0); it is normalized, then scaled by 10 and the 0.5 deltaTime.
        Assert.Equal(System.Numerics.Vector3.Normalize(new(-1, -2, 0)) * 10 * 0.5f, particles[0].velocity);
    }
}
