using UnityEngine;
using UnityEngine.UI;

public class ImageManager : MonoBehaviour {
    [SerializeField] public GameObject SpriteStap;
    public int SpriteAmount;

    public Sprite[] Draw;
    /// <summary>
    /// StepId is 1-based and stays in 1..SpriteAmount; Draw must hold at least SpriteAmount
    /// sprites.
    /// </summary>
    public int StepId = 1;

    private Image Image;

	// Use this for initialization
	void Start () 
    {
        Instance = this;

        Image = SpriteStap.GetComponent<Image>();

	}

    /// <summary>
    ///         Метод для перехода назад по списку
    /// </summary>
    public void ArrLeft()
    {
        StepId--;
        // Going back from the first step wraps to the last, e.g. 1 to 5 with 5 steps.
        if (StepId == 0)
        {
            StepId = SpriteAmount;
        }
        DrawF();
    }


    /// <summary>
    ///         Метод для перехода дальше в список
    /// </summary>
    public void ArrRight()
    {
        StepId++;
        // Going past the last step wraps to 1.
        if (StepId == SpriteAmount + 1)
        {
            StepId = 1;
        }
        DrawF();

    }

    /// <summary>
    ///         Метод для перехода в нужный спрайт
    /// </summary>
    void DrawF()
    {
        Image.sprite = Draw[StepId - 1];
    }

    public static ImageManager Instance = null;

}
