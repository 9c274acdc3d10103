using UnityEngine;
namespace PlayerSuitClothHelper
{
    //装扮配置枚举
    public enum PlyerClothConfEnum
    {
        //头发
        Hair = 1,
        //脸面
        Face = 2,
        //身体
        Body = 3,
        //头发颜色
        HairColor,
        //脸部皮肤
        FaceSkin,
        //帽子
        Part_Hat,
        //身体的套装
        Part_Body,
        //衣服
        Part_Cloth,
        //翅膀
        Part_Back
    }
}
