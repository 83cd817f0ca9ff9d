// The host: plays Unity's part for src/ and is the program's start.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Builds each scene from named objects and their wired-up components, then runs each command-line
// argument as a command. axis sets the input value; frames runs that many FixedUpdate and then
// Update passes and steps coroutines; click, touch and move act on a named active object. Commands
// stop once Application.quitting is set. At the end it prints every active object with the
// value-type fields of its components.
SceneManager.scenes = new (string, Action)[] { ("MenuScene", MenuScene), ("GameScene", GameScene) };
SceneManager.LoadScene(0);
foreach (string command in args.TakeWhile(command => !Application.quitting))
{
    string[] word = command.Split(' ');
    // Every command needs a second word. It is looked up as an object name even for axis and
    // frames, where it usually finds nothing.
    GameObject target = Find(word[1]);
    if (word[0] == "axis")
    {
        Input.axis = float.Parse(word[1]);
    }
    // The condition also checks the command word, so the loop runs only for frames.
    for (int frame = 0; word[0] == "frames" && frame < int.Parse(word[1]); frame++)
    {
        foreach (string message in new[] { "FixedUpdate", "Update" })
        {
            // Each pass works on a snapshot of the objects that are active at its start, so
            // objects added, removed or cleared by a scene load during the messages don't upset
            // the enumeration.
            GameObject.live.Where(live => live.activeSelf).ToList().ForEach(live => live.SendMessage(message));
        }
        // Every routine must yield a WaitForSeconds, whose frame count drops by one per frame. For
        // example, 1 second gives 50 frames, so the routine resumes on the 50th frame and is
        // dropped once MoveNext returns false.
        MonoBehaviour.routines.RemoveAll(routine => --((WaitForSeconds)routine.Current).frames < 1 && !routine.MoveNext());
    }
    // If no active object has that name, the name is sent as a message to gameOver instead, and
    // only if gameOver is active.
    if (word[0] == "click")
    {
        (target ?? Find("gameOver"))?.SendMessage(target == null ? word[1] : "OnMouseDown");
    }
    if (word[0] == "touch")
    {
        // Sends both the trigger and the collision message, each carrying the second object as the
        // other party; a missing target gets neither.
        GameObject by = Find(word[2]);
        target?.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = by });
        target?.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = by });
    }
    if (word[0] == "move")
    {
        // The target must exist, and z is always 0.
        target.transform.position = new Vector3(float.Parse(word[2]), float.Parse(word[3]), 0);
    }
}
foreach (GameObject live in GameObject.live.Where(live => live.activeSelf))
{
    // Prints lines such as "car: Transform position=Vector3 { x = 0, y = 0, z = 0 }; ...", one
    // part per component and only public value-type fields.
    Console.WriteLine(live.name + ":" + string.Join(";", live.components.Select(component => " " + component.GetType().Name
        + string.Concat(component.GetType().GetFields().Where(field => field.FieldType.IsValueType).Select(field => $" {field.Name}={field.GetValue(component)}")))));
}

static GameObject Find(string name) => GameObject.live.FirstOrDefault(live => live.name == name && live.activeSelf);

static void MenuScene()
{
    new GameObject("play").AddComponent<BotonJugar>();
}

static void GameScene()
{
    // gameOver and win start inactive, so Find and the frame loop skip them until something
    // activates them.
    GameObject music = new GameObject("music"), gameOver = new GameObject("gameOver"), win = new GameObject("win");
    music.AddComponent<AudioSource>();
    gameOver.AddComponent<GameOverUI>();
    gameOver.SetActive(false);
    win.SetActive(false);
    Image bar = new GameObject("bar").AddComponent<Image>();
    GameObject car = new GameObject("car", "Player"), car2 = new GameObject("car2", "Player");
    car.AddComponent<Motion>().motorFrontWheel = car.AddComponent<WheelJoint2D>();
    foreach (GameObject player in new[] { car, car2 })
    {
        LiveBar liveBar = player.AddComponent<LiveBar>();
        liveBar.lifeBar = bar;
        liveBar.lifeLow = 0.5f;
        liveBar.cameraGameOver = gameOver;
        liveBar.objectDead = player;
        // car2's LiveBar starts disabled, and SendMessage skips methods ending in Update on
        // disabled behaviours.
        liveBar.enabled = player == car;
    }
    foreach (string name in new[] { "wheel1", "wheel2" })
    {
        GameObject wheel = new GameObject(name);
        Motion2 motion2 = wheel.AddComponent<Motion2>();
        motion2.motorFrontWheel = wheel.AddComponent<WheelJoint2D>();
        motion2.activeMotion = true;
        motion2.enabled = false;
        // The wheels become car2's children, so destroying car2 also removes them, and GetChild(0)
        // and GetChild(1) return them in this order.
        car2.transform.children.Add(wheel.transform);
    }
    GameObject camera = new GameObject("camera");
    Follow follow = camera.AddComponent<Follow>();
    follow.follow = car;
    follow.maxCamPos = new Vector2(100, 10);
    Camera camera2 = new GameObject("camera2").AddComponent<Camera>();
    camera2.enabled = false;
    GameObject life = new GameObject("life"), book = new GameObject("book");
    life.AddComponent<Collect>().clip = life.AddComponent<AudioSource>();
    book.AddComponent<SpriteRenderer>();
    CollectBook collectBook = book.AddComponent<CollectBook>();
    collectBook.objectGoOut = car;
    collectBook.objectGoIn = car2;
    collectBook.cameraGoOut = camera.AddComponent<Camera>();
    collectBook.cameraGoIn = camera2;
    collectBook.clip = book.AddComponent<AudioSource>();
    new GameObject("book2").AddComponent<CollectBook2>().objectGoIn = car2;
    CollectCup collectCup = new GameObject("cup").AddComponent<CollectCup>();
    collectCup.audioGame = music;
    collectCup.player = car2;
    collectCup.cameraWin = win;
    GameOver rock = new GameObject("rock").AddComponent<GameOver>();
    rock.audioGame = music;
    rock.cameraGameOver = gameOver;
}
