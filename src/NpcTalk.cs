using UnityEngine;
using UnityEngine.UI;

public class NpcTalk : MonoBehaviour
{

    [SerializeField] private  Text TalkText;
    [SerializeField] private GameObject TalkOjbect;
    private void Start()
    {
        InvokeRepeating("TalkMsgUp", 10, 10f);
    }
    public void TalkMsgUp()
    {
        // The Animator is looked up on every call, so the talk object must carry one or this call
        // fails.
        TalkOjbect.GetComponent<Animator>().SetTrigger("Start");
        // Random.Range with int arguments excludes the upper bound, so results run from 0 to 21
        // and each of the 22 cases comes up with probability 1/22.
        switch (Random.Range(0,22))
        {
            case 0:
                TalkText.text = "젊음은 돈을 주고 살 수 없어도 젊은이는 헐 값에 살 수 있지..";
                break;
            case 1:
                TalkText.text = "커플처럼 생각하고 커플처럼 행동하라.\n나도 모르는 사이에 커플이 되어있다.";
                break;
            case 2:
                TalkText.text = "기회는 눈 깜빡하는 사이에 지나간다.\n 순발력을 키워라.";
                break;
            case 3:
                TalkText.text = "본전은 생각을 하지 말라.\n 손해가 이익을 끌고 온다.";
                break;
            case 4:
                TalkText.text = "적당하게 일하고 좀 더 느긋하게 쉬어라.\n현명한 사람은 느긋하게 인생을 보낸다.";
                break;
            case 5:
                TalkText.text = "성공이란 노력에 딸려오는 고가의 옵션이다.\n 노력이 없으면 장착 할 수 없다.";
                break;
            case 6:
                // Same text as case 4, so that line comes up with probability 2/22.
                TalkText.text = "적당하게 일하고 좀 더 느긋하게 쉬어라.\n현명한 사람은 느긋하게 인생을 보낸다.";
                break;
            case 7:
                TalkText.text = "세상에서 제일 쓸데없고 해로운 말이 '그만하면 잘했어' 야";
                break;
            case 8:
                TalkText.text = "정의? 세상에 그런 달달한 것이 아직 남아있긴 한가?";
                break;
            case 9:
                TalkText.text = "니가 좋아하는 사람이 너를 좋아해 주는건 기적이야.";
                break;
            case 10:
                // Same text as case 9, so that line also has a 2/22 chance.
                TalkText.text = "니가 좋아하는 사람이 너를 좋아해 주는건 기적이야.";
                break;
            case 11:
                TalkText.text = "당신 같은 청년이 그 모습 그대로 나이먹게 둘 만큼 이나라가 허술하진 않지";
                break;
            case 12:
                TalkText.text = "강제된 선택지에 시시한 통찰을 덧칠해 마치 새로운 답인 양 떠들어대는군..";
                break;
            case 13:
                TalkText.text = "올라가라. 서는 데가 바뀌면 풍경도 달라진다.";
                break;
            case 14:
                TalkText.text = "졌을 때 혼자있는게 무섭지. 그냥 옆에 있주면그거면 돼.";
                break;
            case 15:
                TalkText.text = "우리는 패배한게 아니라 단지 평범한것이다. 국가가 평범함을 벌주기 위해 존재해선 안된다.";
                break;
            case 16:
                TalkText.text = "못났다 못났다 할 수록 더 못나고 싶은게 사람이야.. 믿고 기회를 주게";
                break;
            case 17:
                TalkText.text = "폭력을 쓰느냐 마느냐는 나한테 힘이 있냐 없냐의 문제지 그게 옳으냐 그르냐의 문제가 아니요.";
                break;
            case 18:
                TalkText.text = "자기보다 나은 사람이 앞장서서 희생하면 존경해도 자기보다 못하다 싶은사람이 나서면 꼴값 떤다고 욕한다.";
                break;
            case 19:
                TalkText.text = "용기만 있고 공포를 모르는 군인은 엉뚱한 전투에서 가치없이 죽는다.";
                break;
            case 20:
                TalkText.text = "권력에서 멀수록 권위를 사랑하는법이지..";
                break;
            case 21:
                TalkText.text = "웃어라. 온세상이 너와 함께 웃을 것이다. 울어라. 너혼자말 울게 될것이다.";
                break;
        }
        // Set active on every call; nothing in this class hides it again.
        TalkOjbect.SetActive(true);
    }
}
