/*
 * Runs the scripts outside the engine: it clicks a page button that holds the first command-line
 * argument as its link, then prints two particles' velocities over three frames.
 */
#:project ../src/Scripts.csproj
using UnityEngine;

var page = new GameObject();
var button = page.AddComponent<UnityEngine.UI.Button>();
page.AddComponent<OpenLink>().Link = args[0];
// Sent before the click, since Invoke only reaches listeners already added through AddListener.
page.SendMessage("Start");
button.onClick.Invoke();

var emitter = new GameObject();
var particleSystem = emitter.AddComponent<ParticleSystem>();
ParticleSystem.Particle[] particles = [new() { position = new(5, 0, 0) }, new() { position = new(0, 5, 0) }];
particleSystem.SetParticles(particles, 2);
emitter.AddComponent<ParticleSeek>().target = new GameObject().transform;
Time.deltaTime = 0.1f;
emitter.SendMessage("Start");
for (int frame = 0; frame < 3; frame++)
{
    emitter.SendMessage("LateUpdate");
    particleSystem.GetParticles(particles);
    Console.WriteLine($"{particles[0].velocity} {particles[1].velocity}");
}
