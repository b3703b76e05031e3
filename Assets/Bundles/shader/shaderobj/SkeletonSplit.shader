Shader "Spine/SkeletonSplit" {}
